using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;
using MaxExplorerBindings;
using ManagedServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Command to change a materials map type
  /// </summary>
  public class ChangeMaterialMapTypeCommand : Command {
    /// <summary>
    /// Constructor
    /// </summary>
    public static Command Create() {
      Command command = new ChangeMaterialMapTypeCommand();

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
    /// Valid only with exactly one selected node whose wrapped class ID matches the material or map
    /// ID below.
    /// </summary>
    public override bool IsValid() {
      if (null == Explorer) {
	return false;
      }

      if (1 != Explorer.GetSelectedNodeCount() ) {
	return false;
      }

      TraversalNode selectedNode;
      selectedNode = Explorer.GetSelectedNodes()[0];

      uint selectedClassID;
      selectedClassID = MaterialUtilities.GetWrappedMtlType(selectedNode);
      if (kMaterialMtlClassID == selectedClassID ||
	  kMaterialMapClassID == selectedClassID) {
	return true;
      } else {
	return false;
      }
    }

    /// <summary>
    /// Asks the host's browser for a new material or map of the chosen one's kind. The new one
    /// takes the old one's name, and its place wherever the old one was referenced; a cancel
    /// changes nothing.
    /// </summary>
    public override unsafe void Execute() {
      if (!IsValid()) {
	return;
      }

      TraversalMaterialBaseNode selectedNode = (TraversalMaterialBaseNode)Explorer.GetSelectedNodes()[0];
      MtlBase* oldMaterial = selectedNode.GetMaterial();
      int cancel = 0;
      MtlBase* newMaterial = Module1.DoMaterialBrowseDlg(null, MaterialUtilities.GetWrappedMtlType(selectedNode), &cancel);
      if (0 != cancel || null == newMaterial) {
	return;
      }

      Module1.MtlBaseSetName(newMaterial, Module1.MtlBaseGetName(oldMaterial));
      Module1.ReferenceTargetReplaceDependents((ReferenceTarget*)oldMaterial, (ReferenceTarget*)newMaterial);
    }

    /// <summary>
    /// Attempts to cancel the execution of this command.
    /// </summary>
    public override void Cancel() {
    }

    private ChangeMaterialMapTypeCommand() {
    }

    /// <summary>
    /// Class IDs compared with the value from GetWrappedMtlType. Any other type disables the
    /// command.
    /// </summary>
    private const uint kMaterialMtlClassID = 3072;
    private const uint kMaterialMapClassID = 3088;

    private static readonly String kName = MaxMaterialBindingsResources.GetString("ChangeMaterialMapTypeCommandName");
  }
}
