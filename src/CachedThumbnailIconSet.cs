/*
 * Caches one thumbnail icon per ThumbnailIconType, and each entry carries a dirty flag. SetIcon
 * creates or reuses the entry and marks it fresh. Dirty and DirtyAll only flag entries that
 * already exist as stale and keep the stored icon, so a stale icon can still be read until SetIcon
 * replaces it. Clear removes every entry, including its icon.
 */
using System.Collections.Generic;
using CSharpUtilities;

namespace MaxMaterialBindings {
  class CachedThumbnailIcon
  {
    private MultiIcon mIcon;
    private bool mIsDirty;
    
    public CachedThumbnailIcon()
    {
      mIcon = null;
      // A new entry starts dirty because it holds no icon yet.
      mIsDirty = true;
    }
    
    public MultiIcon Icon
    {
      get
      {
        return mIcon;
      }
      set
      {
        mIcon = value;
      }
    }
    public bool IsDirty
    {
      get
      {
        return mIsDirty;
      }
      set
      {
        mIsDirty = value;
      }
    }
  }

  class CachedThumbnailIconSet {
    Dictionary<ThumbnailIconType, CachedThumbnailIcon> mCachedThumbnailDictionary;

    public CachedThumbnailIconSet() {
      mCachedThumbnailDictionary = new Dictionary<ThumbnailIconType, CachedThumbnailIcon>();
    }

    /// <summary>
    /// Null here means no icon was ever set for this type, which differs from an entry that exists
    /// but is dirty or holds a null icon.
    /// </summary>
    public CachedThumbnailIcon TryGetIcon(ThumbnailIconType iconType) {
      CachedThumbnailIcon cachedThumbnailIcon = null;

      if (mCachedThumbnailDictionary.TryGetValue(iconType, out cachedThumbnailIcon)) {
	return cachedThumbnailIcon;
      } else {
	return null;
      }
    }

    /// <summary>
    /// A null icon is stored like any other and still marks the entry fresh.
    /// </summary>
    public void SetIcon(ThumbnailIconType iconType, MultiIcon icon) {
      CachedThumbnailIcon cachedThumbnailIcon = null;

      cachedThumbnailIcon = TryGetIcon(iconType);
      if (null == cachedThumbnailIcon) {
	cachedThumbnailIcon = new CachedThumbnailIcon();
	mCachedThumbnailDictionary[iconType] = cachedThumbnailIcon;
      }

      cachedThumbnailIcon.Icon = icon;
      cachedThumbnailIcon.IsDirty = false;
    }

    /// <summary>
    /// Does nothing for a type with no entry, so it never creates one.
    /// </summary>
    public void Dirty(ThumbnailIconType iconType) {
      CachedThumbnailIcon cachedThumbnailIcon = null;

      cachedThumbnailIcon = TryGetIcon(iconType);
      if (null != cachedThumbnailIcon) {
	cachedThumbnailIcon.IsDirty = true;
      }
    }

    /// <summary>
    /// Marks every entry stale and keeps the icons, as Dirty does for one type.
    /// </summary>
    public void DirtyAll() {
      foreach (CachedThumbnailIcon cachedThumbnailIcon in mCachedThumbnailDictionary.Values) {
	cachedThumbnailIcon.IsDirty = true;
      }
    }

    public void Clear() {
      mCachedThumbnailDictionary.Clear();
    }
  }
}
