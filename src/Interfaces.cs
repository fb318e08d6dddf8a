/*
 * Declares contracts for the material bindings: an enumerable combo box source that exposes its
 * selection, a category node that changes sub-categories and adds native materials, and enums for
 * sort order and thumbnail size.
 */
namespace MaxMaterialBindings
{
    using System.Collections;
    using System.Runtime.InteropServices;

    public interface IComboBoxDataSource : IEnumerable {
        object CurrentSelectedObject {get;}
    }

    public interface ITraversalCategoryNode
    {
        /// <summary>
        /// U1 marshals the bool result as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool CreateNewSubCategory();
        void RemoveSubCategory(ITraversalCategoryNode node);
        [return : MarshalAs(UnmanagedType.U1)]
        unsafe bool AddMaterial(MtlBase* pMaterial);
    }

    public enum SceneMaterialSortStrategy
    {
        /// <summary>
        /// SortByMaterial is 0, so it is the value of default(SceneMaterialSortStrategy).
        /// </summary>
        SortByObject = 1,
        SortByMaterial = 0 // sort by material
    }

    public enum ThumbnailIconType
    {
        Small,
        Large
    }
}
