using System.Windows.Forms;
using CSharpUtilities;
using ExplorerFramework;

namespace MaxMaterialBindings
{
	public partial class TraversalTexmapNode : TraversalMaterialBaseNode
	{
		/// <summary>
		/// Sets the shared built-in icon once, before the first texmap node is used.
		/// </summary>
		static TraversalTexmapNode()
		{
			sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("TexmapNodeTinyIcon");
		}

		/// <summary>
		/// A texmap is passed to the base as its MtlBase form.
		/// </summary>
		public unsafe TraversalTexmapNode(Texmap* pMap, int subIndexInParent) :
			base((MtlBase*)pMap, subIndexInParent)
		{
		}

		internal override MultiIcon GetBuiltInThumbnail()
		{
			return sBuiltInIcon;
		}
	}
}
