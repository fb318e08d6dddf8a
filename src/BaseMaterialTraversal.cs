using System.Collections.Generic;
using ExplorerFramework;

namespace MaxMaterialBindings {
  /// <summary>
  /// Walks materials: a material or map node's children are its sub-materials, then its maps,
  /// each with its slot as sub-index. Empty map slots are visited only when the policy asks.
  /// </summary>
  public abstract class BaseMaterialTraversal : Traversal {
    protected BaseMaterialTraversal() {
      mPolicy = CreateTraversalPolicy();
    }

    /// <summary>
    /// Derived traversals return their own policy type.
    /// </summary>
    internal virtual MaterialTraversalBasePolicy CreateTraversalPolicy() {
      return new MaterialTraversalBasePolicy();
    }

    protected override unsafe IEnumerable<TraversalNode> GetChildNodes(TraversalNode node) {
      List<TraversalNode> children = new List<TraversalNode>();
      TraversalMaterialBaseNode materialNode = node as TraversalMaterialBaseNode;
      if (null == materialNode || null == materialNode.GetMaterial()) {
	return children;
      }

      MtlBase* material = materialNode.GetMaterial();
      if (0 != Module1.IsMtl((Animatable*)material)) {
	for (int i = 0; i < Module1.MtlNumSubMtls(material); ++i) {
	  MtlBase* subMaterial = Module1.MtlGetSubMtl(material, i);
	  if (null == subMaterial) {
	    continue;
	  }
	  if (0 != Module1.IsXRefMtl((Animatable*)subMaterial)) {
	    children.Add(new TraversalXrefMaterialNode(subMaterial, i));
	  } else {
	    children.Add(new TraversalMaterialNode(subMaterial, i));
	  }
	}
      }

      for (int i = 0; i < Module1.MtlBaseNumSubTexmaps(material); ++i) {
	Texmap* map = Module1.MtlBaseGetSubTexmap(material, i);
	if (null != map || mPolicy.TraversalEmptyMaps) {
	  children.Add(new TraversalTexmapNode(map, i));
	}
      }
      return children;
    }

    protected MaterialTraversalBasePolicy mPolicy;
  }
}
