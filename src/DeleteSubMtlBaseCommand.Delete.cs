using ExplorerFramework;

namespace MaxMaterialBindings {
  public partial class DeleteSubMtlBaseCommand {
    /// <summary>
    /// A sub-material or sub-map node: a material node whose parent is a material node too.
    /// </summary>
    private static bool IsSubMtlBaseNode(TraversalNode node) {
      return IsMaterialBaseNodePredicate.Evaluate(node) && IsMaterialBaseNodePredicate.Evaluate(node.ParentNode);
    }

    /// <summary>
    /// Empties the node's slot in its parent: a map slot for a map node, else a sub-material slot.
    /// </summary>
    private static unsafe void DeleteSubMtlBase(TraversalNode node) {
      TraversalMaterialBaseNode subNode = (TraversalMaterialBaseNode)node;
      MtlBase* parentMaterial = ((TraversalMaterialBaseNode)node.ParentNode).GetMaterial();
      if (IsTexmapPredicate.Evaluate(subNode)) {
	Module1.MtlBaseSetSubTexmap(parentMaterial, subNode.SubIndexInParent, null);
      } else {
	Module1.MtlSetSubMtl(parentMaterial, subNode.SubIndexInParent, null);
      }
    }
  }
}
