using System;
using System.Collections.Generic;
using MaxExplorerBindings;
using ExplorerFramework;
using CSharpUtilities;
using LayoutTransToken = System.UInt64;
using ManagedServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Base node class for material traversals
  /// </summary>
  public abstract class TraversalBaseNode : ReferenceTargetTraversalNode {
    private CachedThumbnailIconSet mCachedThumbnailIconSet = new CachedThumbnailIconSet();
    private string mCustomizedName;
    private List<TraversalNode> mCustomizedChildren;

    // TraversalNode methods

    /// <summary>
    /// Drop all traversal object references
    /// </summary>
    public override void DropReferences() {
      // Children are cleared before the reference is dropped, so any other holder of the list also
      // sees it empty.
      if (null != mCustomizedChildren) {
	mCustomizedChildren.Clear();
      }
      mCustomizedChildren = null;  
      // Clear removes every entry, so later lookups return null instead of a stale icon.
      mCachedThumbnailIconSet.Clear();
      base.DropReferences();
    }

    // Node customization methods available to be overridden

    internal virtual string GetName() {
      return mCustomizedName;
    }

    /// <summary>
    /// Does nothing by default. Subclasses that allow renaming override this together with
    /// IsNameReadonly.
    /// </summary>
    internal virtual void SetName(string name) {
    }

    /// <summary>
    /// Read-only by default, so NameProperty ignores edits unless a subclass returns false.
    /// </summary>
    internal virtual bool IsNameReadonly() {
      return true;
    }

    internal List<TraversalNode> CustomizedChildren {
      get {
	return mCustomizedChildren;
      }
    }

    /// <summary>
    /// Trigger that the cached icons should be discarded and dirtied.
    /// </summary>
    internal virtual void DiscardCachedThumbnail() {
      mCachedThumbnailIconSet.DirtyAll();
    }

    /// <summary>
    /// Return the built in icon for the node, only available at
    /// initialization and not updated, used for toolbar buttons.
    /// </summary>
    internal virtual MultiIcon GetBuiltInThumbnail() {
      MultiIcon icon = null;

      // By default we return a null icon
      return icon;
    }

    /// <summary>QuickFetchThumbnail
    /// Return only a cached thumbnail icon.  Should not attempt to create a
    /// new icon.  Cached icon can be dirty and return a stale thumbnail.
    /// iconType is the ThumbnailIconType of the icon type to fetch and
    /// the method may assume that iconType is always a valid target.
    /// </summary>
    internal virtual MultiIcon QuickFetchThumbnail(ThumbnailIconType iconType) {
      MultiIcon icon = null;

      // By default we do not quick fetch
      return icon;
    }

    /// <summary>
    /// Create and return a new version of the specified
    /// icon to use as the nodes thumbnail.
    /// iconType is the ThumbnailIconType of the icon type to return and
    /// the method may assume that iconType is always a valid target.
    /// </summary>
    internal virtual MultiIcon RenderThumbnailIcon(ThumbnailIconType iconType) {
      MultiIcon icon = null;

      // By default we do not render an icon
      return icon;
    }

    internal CachedThumbnailIconSet CachedThumbnailIcons {
      get {
	return mCachedThumbnailIconSet;
      }
    }
  }
}
