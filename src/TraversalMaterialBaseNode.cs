namespace MaxMaterialBindings
{
    using System;
    using System.Runtime.InteropServices;
    using MaxExplorerBindings;

    public abstract partial class TraversalMaterialBaseNode : TraversalBaseNode
    {
        /// <summary>
        /// Marshalled as a one-byte bool to match the native bool return type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object other)
        {
            TraversalMaterialBaseNode otherNode = other as TraversalMaterialBaseNode;
            // Any object that is not a TraversalMaterialBaseNode, including null, is unequal.
            return null == otherNode ? false : CompareObject.Equals(otherNode.CompareObject);
        }

        /// <summary>
        /// Hashes the same comparer used by Equals, so equal nodes always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return CompareObject.GetHashCode();
        }

        public int SubIndexInParent
        {
            get { return mInParentSubIndex; }
        }

        /// <summary>
        /// Built once and cached; walks from this node up through consecutive material-node
        /// parents, pushing each material with its sub-index.
        /// </summary>
        internal unsafe MaterialNodeComparer CompareObject
        {
            get
            {
                if (null == mComparer)
                {
                    mComparer = new MaterialNodeComparer();
                    TraversalMaterialBaseNode matNode = this;
                    // Runs at least once, so even a root node contributes its own material and
                    // index.
                    do
                    {
                        mComparer.Push(matNode.GetMaterial(), matNode.SubIndexInParent);
                        // Stops at the first parent that is not a material node, so non-material
                        // ancestors never enter the path.
                        matNode = matNode.ParentNode as TraversalMaterialBaseNode;
                    } while (null != matNode);
                }
                return mComparer;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override bool IsNameReadonly()
        {
            return false;
        }

        /// <summary>
        /// Get the center icon if it is already cached, return null if not
        /// </summary>
        /// <returns>Thumbnail icon, null if not cached</returns>
        internal override unsafe CSharpUtilities.MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType)
        {
            // Returns null when no thumbnail is cached; call RenderThumbnailIcon to produce one.
            ThumbnailIconRenderer renderer = null;
            renderer = ThumbnailIconRenderer.GetInstance();
            return renderer.QuickFetchThumbnail(GetMaterial(), iconType);
        }

        /// <summary>
        /// Render Thumbnail icon and return it
        /// </summary>
        /// <returns>The rendered thumbnail icon</returns>
        internal override unsafe CSharpUtilities.MultiIcon RenderThumbnailIcon(ThumbnailIconType iconType)
        {
            // Goes through the shared renderer instance, which handles both cached lookup and
            // rendering.
            ThumbnailIconRenderer renderer = null;
            renderer = ThumbnailIconRenderer.GetInstance();
            return renderer.RenderThumbnailIcon(GetMaterial(), iconType);
        }
    }
}
