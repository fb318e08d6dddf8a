using System;
using System.Data;
using System.Windows.Forms;
using ManagedServices;


namespace MaxMaterialBindings
{
  /// <summary>
  /// Base for tree nodes backed by a material or map; two nodes are equal when their material chain
  /// up to the first non-material ancestor matches.
  /// </summary>
  public abstract class TraversalMaterialBaseNode : TraversalBaseNode
  {
    public override bool Equals(object other)
    {
      TraversalMaterialBaseNode aOtherMat = (other as TraversalMaterialBaseNode);
      // Equality is by the path of materials and sub-indices up the tree, not by node identity, so
      // two nodes for one material under different parents differ.
      return (null != aOtherMat) && (CompareObject.Equals(aOtherMat.CompareObject));
    }

    public override int GetHashCode()
    {
      // Hashes the same comparer used by Equals, keeping equal nodes in the same hash bucket.
      return CompareObject.GetHashCode();
    }

    public int SubIndexInParent
    {
      get
      {
        return mInParentSubIndex;
      }
    }

    internal override string GetName()
    {
      unsafe
      {
      MtlBase* pMat = GetMaterial();
      // A node with no material still shows a readable name from resources.
      return (null == pMat) ? MaxMaterialBindingsResources.GetString("NullMaterialNodeName") : new string(Module1.sm(Module1.ts(pMat)));
      }
    }

    internal override bool IsNameReadonly()
    {
      return false;
    }

    internal override CSharpUtilities.MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType)
    {
      unsafe
      {
      return ThumbnailIconRenderer.GetInstance().QuickFetchThumbnail(GetMaterial(), iconType);
      }
    }

    internal override CSharpUtilities.MultiIcon RenderThumbnailIcon(ThumbnailIconType iconType)
    {
      unsafe
      {
      return ThumbnailIconRenderer.GetInstance().RenderThumbnailIcon(GetMaterial(), iconType);
      }
    }

    internal unsafe MaterialNodeComparer CompareObject
    {
      get
      {
        // Built once and cached; a node moved to another parent afterwards keeps its old path.
        if (null == mComparer)
        {
          mComparer = new MaterialNodeComparer();
          TraversalMaterialBaseNode pNode = this;
          // Pushes this node first, then each ancestor, stopping at the first parent that is not a
          // material node.
          do
          {
            mComparer.Push(pNode.GetMaterial(), pNode.SubIndexInParent);
            pNode = pNode.ParentNode as TraversalMaterialBaseNode;
          } while (null != pNode);
        }
        return mComparer;
      }
    }
  }
}
