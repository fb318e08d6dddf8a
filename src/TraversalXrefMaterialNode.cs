namespace MaxMaterialBindings
{
    using MaxExplorerBindings;

    /// <summary>
    /// Traversal node for xref materials in scene
    /// </summary>
    public partial class TraversalXrefMaterialNode : TraversalMaterialBaseNode
    {
        /// <summary>
        /// Loads the icon once per type, before the first node is created or any static member is
        /// used.
        /// </summary>
        static TraversalXrefMaterialNode()
        {
            sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("XrefMaterialNodeTinyIcon");
        }

        public unsafe TraversalXrefMaterialNode(MtlBase* pMaterial, int subIndexInParent)
            : base(pMaterial, subIndexInParent)
        {
        }

        /// <summary>
        /// Create a copy of this node
        /// </summary>
        /// <returns>The cloned node</returns>
        public override unsafe TraversalMaterialBaseNode Clone()
        {
            // The clone keeps the same material and sub-index but gets no parent, so its comparer
            // path holds only its own entry.
            TraversalMaterialBaseNode cloned = new TraversalXrefMaterialNode(GetMaterial(), SubIndexInParent);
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
