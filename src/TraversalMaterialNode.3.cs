using System;

namespace MaxMaterialBindings
{
    public abstract partial class TraversalMaterialBaseNode : TraversalBaseNode
    {
        /// <summary>
        /// Returns whether the this object is equal to the specified object by using CompareObjects to make a deep comparison.
        /// </summary>
        /// <param name="other">The object to compare this TraversalMaterialBaseNode object to.</param>
        /// <returns>True if the specified object is a TraversalMaterialBaseNode object and is equal to this TraversalMaterialBaseNode object; false otherwise.</returns>
        public override bool Equals(object other)
        {
            TraversalMaterialBaseNode node = other as TraversalMaterialBaseNode;
            // The cast to object forces a reference null check, so any == operator overloaded on
            // the node type is not called here.
            if (null != (object)node)
            {
                // Two distinct node instances are equal when their material paths match, even if
                // they belong to different trees.
                return CompareObject.Equals(node.CompareObject);
            }

            return false;
        }

        /// <summary>
        /// Returns the hash code for this TraversalMaterialBaseNode object. Based on CompareObjects.
        /// </summary>
        /// <returns>The hash code for this TraversalMaterialBaseNode object.</returns>
        public override int GetHashCode()
        {
            // Hashes the same cached comparer that Equals uses, which keeps equal nodes on equal
            // hash codes.
            return CompareObject.GetHashCode();
        }

        /// <summary>
        /// Gets the subIndex this node has within its parent.
        /// </summary>
        public int SubIndexInParent
        {
            get
            {
                return mInParentSubIndex;
            }
        }

        /// <summary>
        /// Gets the MaterialNodeComparer constructed from the path of this node.
        /// </summary>
        internal unsafe MaterialNodeComparer CompareObject
        {
            get
            {
                // The path is built once and cached, so a node moved under a different parent
                // after the first call still compares and hashes by its old path.
                if (null == mComparer)
                {
                    mComparer = new MaterialNodeComparer();
                    TraversalMaterialBaseNode materialNode = this;
                    do
                    {
                        // Pushes this node first and then each ancestor in turn, so the comparer
                        // holds the path from this node up to the topmost material node; the walk
                        // stops at the first parent that is not a material node.
                        mComparer.Push(materialNode.GetMaterial(), materialNode.SubIndexInParent);
                        materialNode = materialNode.ParentNode as TraversalMaterialBaseNode;
                    } while (null != (object)materialNode);
                }
                return mComparer;
            }
        }

        /// <summary>
        /// Returns whether the label is definately read-only or could be edited.
        /// </summary>
        internal override bool IsNameReadonly()
        {
            return false;
        }

        /// <summary>
        /// Asks the shared renderer for a thumbnail of this node's material; the renderer is what
        /// decides whether one is ready without rendering.
        /// </summary>
        internal override unsafe CSharpUtilities.MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType)
        {
            return ThumbnailIconRenderer.GetInstance().QuickFetchThumbnail(GetMaterial(), iconType);
        }
        /// <summary>
        /// Renders a thumbnail of this node's material through the shared renderer instance.
        /// </summary>
        internal override unsafe CSharpUtilities.MultiIcon RenderThumbnailIcon(ThumbnailIconType iconType)
        {
            return ThumbnailIconRenderer.GetInstance().RenderThumbnailIcon(GetMaterial(), iconType);
        }

    }


    //------------------------------------------------ NODE FOR textures ---------------------------------------------------

    public partial class TraversalTexmapNode : TraversalMaterialBaseNode
    {

        /// <summary>
        /// Constructs a node out of a texmap.
        /// </summary>
        public unsafe TraversalTexmapNode(Texmap* pMap, int subIndexInParent) : base((MtlBase*)pMap, subIndexInParent)
        { }

        internal override CSharpUtilities.MultiIcon GetBuiltInThumbnail()
        {
            return sBuiltInIcon;
        }

        /// <summary>
        /// Loads the icon once per type, and every texmap node returns that same instance.
        /// </summary>
        static TraversalTexmapNode()
        {
            sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("TexmapNodeTinyIcon");
        }

    }


    //------------------------------------------------ NODE FOR materials ---------------------------------------------------

    public partial class TraversalMaterialNode : TraversalMaterialBaseNode
    {

        /// <summary>
        /// Constructs a node out of a material 
        /// </summary>
        public unsafe TraversalMaterialNode(MtlBase* pMaterial, int subIndexInParent) : base(pMaterial, subIndexInParent)
        { }

        public override unsafe TraversalMaterialBaseNode Clone()
        {
            // The copy keeps the material and its sub-index but not the parent link, so it has its
            // own path and compare object.
            return new TraversalMaterialNode(GetMaterial(), this.SubIndexInParent);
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

    //------------------------------------------------ NODE FOR Xref materials ---------------------------------------------------

    public partial class TraversalXrefMaterialNode : TraversalMaterialBaseNode
    {

        /// <summary>
        /// Constructs a node out of an xref material 
        /// </summary>
        public unsafe TraversalXrefMaterialNode(MtlBase* pMaterial, int subIndexInParent) : base(pMaterial, subIndexInParent)
        { }

        public override unsafe TraversalMaterialBaseNode Clone()
        {
            // The copy keeps the xref material and its sub-index but not the parent link.
            return new TraversalXrefMaterialNode(GetMaterial(), this.SubIndexInParent);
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
