/*
 * Deletes the sub-material or sub-map nodes chosen in the explorer, and Create wraps the command
 * in an UndoableCommand. IsValid and Execute both require every selected node to pass
 * IsSubMtlBaseNode. Execute collects the nodes, sorts them deepest first with
 * TraversalNodeDepthComparer, then calls DeleteSubMtlBase on each in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;
using MaxExplorerBindings;
using ManagedServices;

namespace MaxMaterialBindings {
  public partial class DeleteSubMtlBaseCommand : Command {
    /// <summary>
    /// Constructor
    /// </summary>
    public static Command Create() {
      Command command = new UndoableCommand(new DeleteSubMtlBaseCommand());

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
    /// With an empty selection the loop never runs, so the command reports valid.
    /// </summary>
    public override bool IsValid() {
      if (null == Explorer) {
	return false;
      }

      TraversalNode[] selectedNodes = null;
      selectedNodes = Explorer.GetSelectedNodes();
      for (int i = 0; i < selectedNodes.Length; ++i) {
	TraversalNode selectedNode = null;
	selectedNode = selectedNodes[i];

	if (!IsSubMtlBaseNode(selectedNode)) {
	  return false;
	}
      }

      return true;
    }

    /// <summary>
    /// Checks each node again instead of relying on IsValid; a single node that fails the test
    /// stops the command before anything is deleted.
    /// </summary>
    public override void Execute() {
      if (null == Explorer) {
	return;
      }

      List<TraversalNode> subMtlBaseNodes = null;
      subMtlBaseNodes = new List<TraversalNode>();

      TraversalNode[] selectedNodes = null;
      selectedNodes = Explorer.GetSelectedNodes();
      for (int i = 0; i < selectedNodes.Length; ++i) {
	TraversalNode selectedNode = null;
	selectedNode = selectedNodes[i];

	if (IsSubMtlBaseNode(selectedNode)) {
	  subMtlBaseNodes.Add(selectedNode);
	} else {
	  return;
	}
      }

      // Deepest first: a map at depth 3 under a material at depth 2 is handled before that
      // material.
      TraversalNodeDepthComparer comparer = null;
      comparer = new TraversalNodeDepthComparer();
      subMtlBaseNodes.Sort(comparer);

      foreach (TraversalNode subMtlBaseNode in subMtlBaseNodes) {
	DeleteSubMtlBase(subMtlBaseNode);
      }
    }

    /// <summary>
    /// Attempts to cancel the execution of this command.
    /// </summary>
    public override void Cancel() {
    }

    private DeleteSubMtlBaseCommand() {
    }

    private static readonly String kName = MaxMaterialBindingsResources.GetString("DeleteSubMtlBaseCommandName");
  }

  /// <summary>
  /// Reverses depth order, so a deeper node compares as smaller and List.Sort places it earlier.
  /// Equal depths compare as 0, and the order between such nodes is not fixed.
  /// </summary>
  class TraversalNodeDepthComparer : IComparer<TraversalNode> {
    public virtual int Compare(TraversalNode lhs, TraversalNode rhs) {
      int order = 0;
      int rhsDepth = GetDepth(rhs);
      int lhsDepth = GetDepth(lhs);

      if (lhsDepth < rhsDepth) {
	// Sort the deepest children at the start of the list
	order = 1;
      } else if (lhsDepth > rhsDepth) {
	order = -1;
      } else {
	order = 0;
      }
      
      return order;
    }
    
    /// <summary>
    /// Counts the ParentNode steps up to the root, so a root is 0 and its child is 1; it is
    /// recomputed on every comparison.
    /// </summary>
    int GetDepth(TraversalNode node) {
      int depth = 0;
      while (null != node.ParentNode) {
	++depth;
	node = node.ParentNode;
      }

      return depth;
    }
  }
}
