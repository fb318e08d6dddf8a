using System.Windows.Forms;
using CSharpUtilities;
using ExplorerFramework;

namespace MaxMaterialBindings
{
	/// <summary>
	/// TraversalMaterialNode is used to display a Material.
	/// </summary>
	public partial class TraversalMaterialNode : TraversalMaterialBaseNode
	{
		/// <summary>
		/// Loads the tiny material icon once for all material nodes.
		/// </summary>
		static TraversalMaterialNode()
		{
			sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("MaterialNodeTinyIcon");
		}

		public unsafe TraversalMaterialNode(MtlBase* pMaterial, int subIndexInParent) :
			base(pMaterial, subIndexInParent)
		{
		}

		/// <summary>
		/// The clone shares the material pointer and sub-index but has no parent, so its comparer
		/// holds only itself.
		/// </summary>
		public override unsafe TraversalMaterialBaseNode Clone()
		{
			TraversalMaterialBaseNode retVal = null;

			retVal = new TraversalMaterialNode(GetMaterial(), SubIndexInParent);
			return retVal;
		}

		internal override MultiIcon GetBuiltInThumbnail()
		{
			return sBuiltInIcon;
		}
	}
}
