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

    /// <summary>
    /// The super class ID of the material or map that the node wraps, 0 for any other node.
    /// </summary>
    public static unsafe uint GetWrappedMtlType(TraversalNode node) {
      TraversalMaterialBaseNode materialNode = null;
      materialNode = node as TraversalMaterialBaseNode;
      if (null == materialNode || null == materialNode.GetMaterial()) {
	return 0;
      }

      Animatable* material = (Animatable*)materialNode.GetMaterial();
      if (0 != Module1.IsMtl(material)) {
	return kMaterialClassID;
      } else if (0 != Module1.IsTex(material)) {
	return kTexmapClassID;
      } else {
	return 0;
      }
    }

    internal const uint kMaterialClassID = 3072;
    internal const uint kTexmapClassID = 3088;
  }
}
