using System;
using System.Collections.Generic;
using CSharpUtilities;
using ManagedServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Renders material thumbnails through the host and caches them per material, so that a quick
  /// fetch never renders. One instance serves every node.
  /// </summary>
  class ThumbnailIconRenderer {
    public static ThumbnailIconRenderer GetInstance() {
      return sInstance;
    }

    /// <summary>
    /// Returns the cached icon, even a dirty one, or null when none was rendered.
    /// </summary>
    public unsafe MultiIcon QuickFetchThumbnail(MtlBase* material, ThumbnailIconType iconType) {
      CachedThumbnailIconSet iconSet = null;
      if (!mCachedIconSets.TryGetValue((IntPtr)material, out iconSet)) {
	return null;
      }

      CachedThumbnailIcon cachedIcon = iconSet.TryGetIcon(iconType);
      return null == cachedIcon ? null : cachedIcon.Icon;
    }

    /// <summary>
    /// Renders a new icon of the type's size and caches it for the material.
    /// </summary>
    public unsafe MultiIcon RenderThumbnailIcon(MtlBase* material, ThumbnailIconType iconType) {
      int size = (ThumbnailIconType.Small == iconType) ? kSmallIconSize : kLargeIconSize;
      MultiIcon icon = new MultiIcon(MaterialPreviewRenderer.Render((IntPtr)material, size));

      CachedThumbnailIconSet iconSet = null;
      if (!mCachedIconSets.TryGetValue((IntPtr)material, out iconSet)) {
	iconSet = new CachedThumbnailIconSet();
	mCachedIconSets[(IntPtr)material] = iconSet;
      }
      iconSet.SetIcon(iconType, icon);
      return icon;
    }

    private const int kSmallIconSize = 16;
    private const int kLargeIconSize = 32;

    private static readonly ThumbnailIconRenderer sInstance = new ThumbnailIconRenderer();
    private Dictionary<IntPtr, CachedThumbnailIconSet> mCachedIconSets = new Dictionary<IntPtr, CachedThumbnailIconSet>();
  }
}
