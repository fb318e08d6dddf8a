namespace MaxMaterialBindings
{
    using System;
    using System.Runtime.InteropServices;
    using MaxExplorerBindings;

    public abstract partial class TraversalMaterialBaseNode : TraversalBaseNode
    {
        /// <summary>
        /// Keeps the material as this node's reference target; subIndexInParent is the slot the
        /// material fills in its parent.
        /// </summary>
        protected unsafe TraversalMaterialBaseNode(MtlBase* material, int subIndexInParent)
        {
            SetReferenceTarget((ReferenceTarget*)material);
            mInParentSubIndex = subIndexInParent;
        }

        public unsafe MtlBase* GetMaterial()
        {
            return (MtlBase*)GetReferenceTarget();
        }

        /// <summary>
        /// Create a copy of this node, with the same material and sub-index but no parent
        /// </summary>
        public abstract TraversalMaterialBaseNode Clone();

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

        internal override unsafe string GetName()
        {
            MtlBase* pMat = GetMaterial();
            // A node with no material still shows a readable name from resources.
            return (null == pMat) ? MaxMaterialBindingsResources.GetString("NullMaterialNodeName") : new string(Module1.CStrData(Module1.MtlBaseGetName(pMat)));
        }

        /// <summary>
        /// Renames the material in the host; a node without a material has nothing to rename.
        /// </summary>
        internal override unsafe void SetName(string name)
        {
            MtlBase* pMat = GetMaterial();
            if (null == pMat)
            {
                return;
            }
            CStr nativeName;
            IntPtr text = Marshal.StringToHGlobalAnsi(name);
            Module1.CStrConstruct(&nativeName, (sbyte*)text);
            Module1.MtlBaseSetName(pMat, &nativeName);
            Module1.CStrDestruct(&nativeName);
            Marshal.FreeHGlobal(text);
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

        private int mInParentSubIndex;
        private MaterialNodeComparer mComparer;
    }
}
