using System;
using System.Runtime.InteropServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Native layout of a node's path. The entry table must stay at offset zero, because Module1
  /// reads the comparer as that table; the hash is kept up to date as entries are pushed.
  /// </summary>
  internal unsafe struct NativeMaterialNodeComparer {
    public EntryTab mEntries;
    public int mHash;

    /// <summary>
    /// One step of the path: a material and the slot it fills in its parent.
    /// </summary>
    public struct Entry {
      public MtlBase* mMaterial;
      public int mSubIndex;
    }
  }

  /// <summary>
  /// The path of (material, sub-index) pairs from a node up through its material-node parents,
  /// kept and compared in native memory through Module1.
  /// </summary>
  internal unsafe class MaterialNodeComparer {
    public MaterialNodeComparer() {
      mNative = (NativeMaterialNodeComparer*)Marshal.AllocHGlobal(sizeof(NativeMaterialNodeComparer));
      Module1.EntryTabConstruct(&mNative->mEntries);
      mNative->mHash = 0;
    }

    ~MaterialNodeComparer() {
      Module1.DestroyComparer(mNative, 0u);
      Marshal.FreeHGlobal((IntPtr)mNative);
    }

    /// <summary>
    /// Appends one step to the end of the path.
    /// </summary>
    public void Push(MtlBase* material, int subIndex) {
      NativeMaterialNodeComparer.Entry entry;
      entry.mMaterial = material;
      entry.mSubIndex = subIndex;
      Module1.EntryTabInsert(&mNative->mEntries, Module1.EntryTabCount(&mNative->mEntries), &entry, 1);
      mNative->mHash = mNative->mHash * 31 + (((IntPtr)material).GetHashCode() ^ subIndex);
    }

    public override bool Equals(object other) {
      MaterialNodeComparer otherComparer = other as MaterialNodeComparer;
      return null != otherComparer && Module1.ComparerEquals(mNative, otherComparer.mNative);
    }

    public override int GetHashCode() {
      return Module1.ComparerHash(mNative);
    }

    private NativeMaterialNodeComparer* mNative;
  }
}
