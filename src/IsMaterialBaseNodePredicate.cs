/*
 * Tests whether a traversal node is a TraversalMaterialBaseNode or a subclass of it; a null node
 * gives false.
 */
using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  public class IsMaterialBaseNodePredicate {
    public static bool Evaluate(TraversalNode node) {
      return node is TraversalMaterialBaseNode;
    }
  }
}
