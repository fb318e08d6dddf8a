using System;
using System.Text;
using ExplorerFramework;
using CSharpUtilities;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Command that is never cancelable. It has a private constructor, so it is built only through
  /// Create.
  /// </summary>
  public class AssignMaterialToViewportSelectionCommand : Command {
    /// <summary>
    /// Constructor
    /// </summary>
    public static Command Create() {
      Command command = new AssignMaterialToViewportSelectionCommand();

      return command;
    }

    // Command

    /// <returns>
    /// The name of this command
    /// </returns>
    public override String Name {
      get {
	return kName;
      }
    }

    /// <returns>
    /// The cancelable state 
    /// </returns>
    public override bool Cancelable {
      get {
	bool cancelable = false;

	return cancelable;
      }
    }

    /// <summary>
    /// Valid with exactly one material node, not a map, chosen in the explorer.
    /// </summary>
    public override bool IsValid() {
      return null != GetSelectedMaterialNode();
    }

    /// <summary>
    /// Gives the chosen material to every object selected in the viewport.
    /// </summary>
    public override unsafe void Execute() {
      TraversalMaterialBaseNode materialNode = GetSelectedMaterialNode();
      if (null == materialNode) {
	return;
      }

      INodeTab selectedNodes;
      Module1.NodeTabInit(&selectedNodes);
      Module1.GetSelectedNodes(&selectedNodes);
      for (int i = 0; i < Module1.NodeTabCount((NodeTab*)&selectedNodes); ++i) {
	Module1.INodeSetMtl(*Module1.NodeTabElementAt((NodeTab*)&selectedNodes, i), materialNode.GetMaterial());
      }
      Module1.NodeTabRelease(&selectedNodes);
    }

    // Member methods

    /// <summary>
    /// Attempts to cancel the execution of this command.
    /// </summary>
    public override void Cancel() {
    }

    /// <summary>
    /// The single chosen node when it wraps a material, else null.
    /// </summary>
    private TraversalMaterialBaseNode GetSelectedMaterialNode() {
      if (null == Explorer || 1 != Explorer.GetSelectedNodeCount()) {
	return null;
      }

      TraversalNode selectedNode = Explorer.GetSelectedNodes()[0];
      if (MaterialUtilities.kMaterialClassID != MaterialUtilities.GetWrappedMtlType(selectedNode)) {
	return null;
      }
      return (TraversalMaterialBaseNode)selectedNode;
    }

    // Construction

    private AssignMaterialToViewportSelectionCommand() {
    }

    // Member variables

    private static readonly String kName = MaxMaterialBindingsResources.GetString("AssignMaterialToViewportSelectionCommandName");
  }
}
