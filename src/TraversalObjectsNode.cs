using System;
using CSharpUtilities;
using CollectionFramework;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;
using MaxExplorerBindings;
using ManagedServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Objects node traversal filter.
  /// </summary>
  public class TraversalObjectsNode : TraversalBaseNode {
    /// <returns>
    /// True if the specified object is equal to this instance; otherwise, false
    /// 
    /// Overrides System.Object.Equals(System.Object).
    /// </returns>
    public override bool Equals(object other) {
      // Two nodes are equal when their comparers are equal, so GetHashCode must use that same
      // comparer.
      TraversalObjectsNode otherNode = null;
      otherNode = other as TraversalObjectsNode;

      if (null != otherNode) {
	return mComparer.Equals(otherNode.mComparer);
      } else {
	return false;
      }
    }

    /// 
    /// <returns>A 32-bit signed integer hash code.</returns>
    ///
    public override int GetHashCode() {
      return mComparer.GetHashCode();
    }
    
    /// <summary>
    /// The same built-in icon serves both as the toolbar icon and as the quick thumbnail, whatever
    /// the type asked for.
    /// </summary>
    internal override MultiIcon GetBuiltInThumbnail() {
      return sBuiltInIcon;
    }

    internal override MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType) {
      return sBuiltInIcon;
    }

    // Member constants

    static private MultiIcon sBuiltInIcon = MaxMaterialBindingsResources.GetMultiIcon("TraversalObjectsNodeIcon");

    /// <summary>
    /// Falls back to an empty string when the resource is missing, so callers never get null.
    /// </summary>
    private static string Name() {
      string name = null;

      name = MaxMaterialBindingsResources.GetString("TraversalObjectsNodeName");
      if (null != name) {
	return name;
      } else {
	return string.Empty;
      }
    }

    // Internal member variables

    private MaterialNodeComparer mComparer = new MaterialNodeComparer();
  }
}
