using MaxExplorer;
using MaxMaterialBindings;

namespace MaxMaterialBindings
{
  /// <summary>
  /// Node for an externally referenced material, told apart only by its icon.
  /// </summary>
  public class TraversalXrefMaterialNode : TraversalMaterialBaseNode
  {
    public unsafe TraversalXrefMaterialNode(MtlBase* pMaterial, int subIndexInParent)
                                :base(pMaterial,subIndexInParent)
    {
    }

    /// <summary>
    /// Keeps the xref type so the copy keeps its xref icon.
    /// </summary>
    public override unsafe TraversalMaterialBaseNode Clone()
    {
      return new TraversalXrefMaterialNode(GetMaterial(), SubIndexInParent);
    }

    internal override CSharpUtilities.MultiIcon GetBuiltInThumbnail()
    {
      return sBuiltInIcon;
    }

    static TraversalXrefMaterialNode()
    {
      sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("XrefMaterialNodeTinyIcon");
    }

  }
}
