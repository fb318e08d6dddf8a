using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Predicate to evaluate if a node is an unused channel in the TraversalManager.
  /// </summary>
  public class IsUnusedChannelPredicate {
  }
}
