using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

// Member of the MaxMaterialBindings namespace

namespace MaxMaterialBindings {
  /// <summary>
  /// Predicate to evaluate if a node is a Texmap node in the TraversalManager.
  /// </summary>
  public class IsTexmapPredicate {
    /// <summary>
    /// Evaluates the node
    /// </summary>
    /// <returns>
    /// true if the node is a Texmap node
    /// </returns>
    public static bool Evaluate(TraversalNode node) {
      TraversalTexmapNode tNode = null;
      tNode = node as TraversalTexmapNode;
      if (null != tNode) {
	return true;
      } else {
	return false;
      }
    }
  }
}
