using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Predicate to test for the topmost node in the material traversals.
  /// Maps on a material, will not return true, but the top level node, the
  /// material shading node would.
  /// </summary>
  public class IsTopmostMaterialNodePredicate {
    /// <summary>
    /// Evaluates the node
    /// </summary>
    /// <returns>
    /// true if the node is the topmost material
    /// </returns>
    public static bool Evaluate(TraversalNode node) {
      return ( node == MaterialUtilities.FindTopmostMaterialAncestor(node) );
    }
  }
}
