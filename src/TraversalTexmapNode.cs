namespace MaxMaterialBindings
{
    using MaxExplorerBindings;

    /// <summary>
    /// Traversal node for texture maps in scene
    /// </summary>
    public partial class TraversalTexmapNode : TraversalMaterialBaseNode
    {
        /// <summary>
        /// Loads the icon once per type, before the first node is created or any static member is
        /// used.
        /// </summary>
        static TraversalTexmapNode()
        {
            sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("TexmapNodeTinyIcon");
        }

        /// <summary>
        /// A texture map is passed to the base as a MtlBase pointer so all material nodes share one
        /// storage and compare path.
        /// </summary>
        public unsafe TraversalTexmapNode(Texmap* pMap, int subIndexInParent)
            : base((MtlBase*)pMap, subIndexInParent)
        {
        }

        /// <summary>
        /// Create a copy of this node
        /// </summary>
        /// <returns>The cloned node</returns>
        public override unsafe TraversalMaterialBaseNode Clone()
        {
            // The clone keeps the same map and sub-index but gets no parent, so its comparer
            // path holds only its own entry.
            TraversalMaterialBaseNode cloned = new TraversalTexmapNode((Texmap*)GetMaterial(), SubIndexInParent);
            return cloned;
        }

        /// <summary>
        /// Get the built-in thumbnail icon
        /// </summary>
        /// <returns>Built-in small thumbnail icon</returns>
        internal override CSharpUtilities.MultiIcon GetBuiltInThumbnail()
        {
            return sBuiltInIcon;
        }

        private static CSharpUtilities.MultiIcon sBuiltInIcon;
    }
}
