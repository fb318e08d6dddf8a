using MaxExplorer;
using MaxMaterialBindings;

namespace MaxMaterialBindings
{
  public class TraversalMaterialNode : TraversalMaterialBaseNode
  {
    /// <summary>
    /// subIndexInParent becomes part of the equality path.
    /// </summary>
    public unsafe TraversalMaterialNode(MtlBase* pMaterial, int subIndexInParent)
                                :base(pMaterial,subIndexInParent)
    {
    }

    /// <summary>
    /// Copy shares the same material pointer and sub-index, so it compares equal to this node once
    /// both have the same ancestors.
    /// </summary>
    public override unsafe TraversalMaterialBaseNode Clone()
    {
      return new TraversalMaterialNode(GetMaterial(), SubIndexInParent);
    }

    internal override CSharpUtilities.MultiIcon GetBuiltInThumbnail()
    {
      return sBuiltInIcon;
    }

    static TraversalMaterialNode()
    {
      sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("MaterialNodeTinyIcon");
    }

  }
}
