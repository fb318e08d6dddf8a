using System;
using System.Runtime.InteropServices;
using CSharpUtilities;
using ExplorerFramework;
using ManagedServices;

namespace MaxMaterialBindings
{
	/// <summary>
	/// Base class for ExplorerNodes that display Material properties.
	/// </summary>
	public abstract partial class TraversalMaterialBaseNode : TraversalBaseNode
	{
		/// <summary>
		/// Two nodes are equal when their comparers match, so equality follows the whole path from
		/// this node up to the root, not the node instance.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(Object other)
		{
			TraversalMaterialBaseNode otherNode = other as TraversalMaterialBaseNode;
			return ((null != otherNode) && (CompareObject.Equals(otherNode.CompareObject)));
		}

		/// <summary>
		/// Hashes the same comparer that Equals uses, keeping equal nodes in the same hash bucket.
		/// </summary>
		public override int GetHashCode()
		{
			return CompareObject.GetHashCode();
		}

		public int SubIndexInParent
		{
			get
			{
				return mInParentSubIndex;
			}
		}

		internal unsafe MaterialNodeComparer CompareObject
		{
			get
			{
				// Built once and cached, so a later change of parent is not reflected in equality
				// or hashing.
				if (null == mComparer)
				{
					TraversalMaterialBaseNode current;

					mComparer = new MaterialNodeComparer();
					current = this;
					// Pushes this node first and then each ancestor, stopping at the first parent
					// that is not a material node; a three-level path pushes three entries.
					do
					{
						mComparer.Push(current.GetMaterial(), current.SubIndexInParent);
						current = current.ParentNode as TraversalMaterialBaseNode;
					} while (null != current);
				}

				return mComparer;
			}
		}

		/// <summary>
		/// See <see cref="ExplorerNode.GetName">ExplorerNode.GetName</see>.
		/// </summary>
		internal override unsafe string GetName()
		{
			MtlBase* pBase = GetMaterial();
			// A node with no material still shows a localized placeholder name.
			if (null == pBase)
			{
				return MaxMaterialBindingsResources.GetString("NullMaterialNodeName");
			}
			else
			{
				return new string(pBase->GetName());
			}
		}

		/// <summary>
		/// See <see cref="TraversalBaseNode.IsNameReadonly">TraversalBaseNode.IsNameReadonly</see>.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal override bool IsNameReadonly()
		{
			return false;
		}

		internal override unsafe MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType)
		{
			ThumbnailIconRenderer instance = null;

			instance = ThumbnailIconRenderer.GetInstance();
			return instance.QuickFetchThumbnail(GetMaterial(), iconType);
		}

		internal override unsafe MultiIcon RenderThumbnailIcon(ThumbnailIconType iconType)
		{
			ThumbnailIconRenderer instance = null;

			instance = ThumbnailIconRenderer.GetInstance();
			return instance.RenderThumbnailIcon(GetMaterial(), iconType);
		}
	}
}
