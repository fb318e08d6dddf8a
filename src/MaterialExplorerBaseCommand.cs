using CSharpUtilities;
using ExplorerFramework;
using MaxExplorerBindings;

namespace MaxMaterialBindings {
  /// <summary>
  /// Shared base for material commands. It is never cancelable, and Cancel does nothing.
  /// </summary>
  public abstract class MaterialExplorerBaseCommand : Command {
    // Command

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
    /// Attempts to cancel the execution of this command.
    /// </summary>
    public override void Cancel() {
    }

    /// <summary>
    /// Returns null when the single selected node is not a material node.
    /// </summary>
    internal TraversalMaterialBaseNode GetSingleSelectedMaterialNode() {
      TraversalMaterialBaseNode selectedMaterialNode = null;

      selectedMaterialNode = GetSingleSelectedNode() as TraversalMaterialBaseNode;

      return selectedMaterialNode;
    }

    #region Helper methods.

    /// <summary>
    /// Returns the single selected node, or 'null' if there is not exactly
    /// one node selected.
    /// </summary>
    internal TraversalNode GetSingleSelectedNode() {
      TraversalNode selectedNode = null;

      if (null == Explorer) {
	return null;
      }

      int selectedNodeCount = Explorer.GetSelectedNodeCount();
      if (1 == selectedNodeCount) {
	selectedNode = Explorer.GetSelectedNodes()[0];
	return selectedNode;
      } else {
	return null;
      }
    }

    #endregion
  }
}
