using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;
using MaxExplorerBindings;

// Member of the MaxMaterialBindings namespace

namespace MaxMaterialBindings {
  public abstract class MaterialUtilities {
    
    /// <summary>
    /// Walks up to the root and keeps the last MtlBase node it saw, so the result is the outermost
    /// one. Returns null if there is none.
    /// </summary>
    public static TraversalNode FindTopmostMaterialAncestor(TraversalNode node) {
      TraversalNode rootTraversalNode = null;

      // We are looking for the topmost MtlBaseNode
      rootTraversalNode = null;

      if (null == node) {
	return null;
      }

      do {
	if (ExplorerUtilities.IsMtlBase(node)) {
	  rootTraversalNode = node;
	}
	node = node.ParentNode;
      } while (null != node);

      return rootTraversalNode;
    }
  }
}
