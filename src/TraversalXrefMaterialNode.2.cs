using System.Windows.Forms;
using CSharpUtilities;
using ExplorerFramework;

namespace MaxMaterialBindings
{
	/// <summary>
	/// TraversalXrefMaterialNode is used to display a Material.
	/// </summary>
	public partial class TraversalXrefMaterialNode : TraversalMaterialBaseNode
	{
		/// <summary>
		/// Loads the tiny xref icon once, so xref materials look different from plain materials.
		/// </summary>
		static TraversalXrefMaterialNode()
		{
			sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("XrefMaterialNodeTinyIcon");
		}

		public unsafe TraversalXrefMaterialNode(MtlBase* pMaterial, int subIndexInParent) :
			base(pMaterial, subIndexInParent)
		{
		}

		/// <summary>
		/// Returns an xref node, keeping the xref icon; its comparer holds only this material,
		/// because the clone has no parent.
		/// </summary>
		public override unsafe TraversalMaterialBaseNode Clone()
		{
			TraversalMaterialBaseNode retVal = null;

			retVal = new TraversalXrefMaterialNode(GetMaterial(), SubIndexInParent);
			return retVal;
		}

		internal override MultiIcon GetBuiltInThumbnail()
		{
			return sBuiltInIcon;
		}
	}
}
