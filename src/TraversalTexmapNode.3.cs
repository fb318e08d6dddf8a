using System.Windows.Forms;
using MaxExplorer;
using MaxMaterialBindings;

namespace MaxMaterialBindings
{
  /// <summary>
  /// Tree node for a texture map, shown with the texmap icon.
  /// </summary>
  public class TraversalTexmapNode : TraversalMaterialBaseNode
  {
    /// <summary>
    /// Texmap is passed up as MtlBase so the base class handles it like any material.
    /// </summary>
    public unsafe TraversalTexmapNode(Texmap* pMap, int subIndexInParent)
                            :base((MtlBase*)pMap , subIndexInParent)
    {
    }

    internal override CSharpUtilities.MultiIcon GetBuiltInThumbnail()
    {
      return sBuiltInIcon;
    }

    /// <summary>
    /// Loads the icon once for all texmap nodes.
    /// </summary>
    static TraversalTexmapNode()
    {
      sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("TexmapNodeTinyIcon");
    }
  }
}
