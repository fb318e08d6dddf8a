using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace MaxMaterialBindings
{
  /// <summary>
  /// The comparer helpers that Module1 calls, and the host calls on materials, maps, nodes, the
  /// material browser and the user library.
  /// </summary>
  internal unsafe partial class Module1
  {
    /// <summary>
    /// The comparer's cheap hash, kept up to date as entries are pushed.
    /// </summary>
    internal static int ComparerHash(MaxMaterialBindings.NativeMaterialNodeComparer* comparer)
    {
      return comparer->mHash;
    }

    /// <summary>
    /// Orders two entries by material address, then by sub-index, and returns -1, 0 or 1.
    /// </summary>
    internal static int CompareEntry(MaxMaterialBindings.NativeMaterialNodeComparer.Entry* entry, MaxMaterialBindings.NativeMaterialNodeComparer.Entry* other)
    {
      if (entry->mMaterial != other->mMaterial)
      {
        return entry->mMaterial < other->mMaterial ? -1 : 1;
      }
      return entry->mSubIndex.CompareTo(other->mSubIndex);
    }

    #region Function declarations
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int IsXRefMtl(Animatable* anim);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int MtlNumSubMtls(MtlBase* mtl);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MtlBase* MtlGetSubMtl(MtlBase* mtl, int index);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void MtlSetSubMtl(MtlBase* mtl, int index, MtlBase* subMtl);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void MtlBaseSetSubTexmap(MtlBase* mtl, int index, Texmap* map);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint MtlBaseGetEffectsChannel(MtlBase* mtl);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void MtlBaseSetEffectsChannel(MtlBase* mtl, uint channel);
    /// <summary>
    /// The map's coordinates, or null when the map has none.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static UVGen* TexmapGetTheUVGen(Texmap* map);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int UVGenGetMapChannel(UVGen* uvGen);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void UVGenSetMapChannel(UVGen* uvGen, int channel);
    /// <summary>
    /// A value of IStdUVGenInterface.UVWSou for a texture slot, of EnvmapCoordinates for an
    /// environment slot.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int UVGenGetCoordinates(UVGen* uvGen);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void UVGenSetCoordinates(UVGen* uvGen, int coordinates);
    /// <summary>
    /// A value of IParamMap2Interface.MapSlotType.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int UVGenGetSlotType(UVGen* uvGen);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void GetSceneNodes(INodeTab* nodes);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void GetSelectedNodes(INodeTab* nodes);
    /// <summary>
    /// Replaces the viewport selection with the given nodes.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void SetNodeSelection(INodeTab* nodes);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MtlBase* INodeGetMtl(INode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void INodeSetMtl(INode* node, MtlBase* mtl);
    /// <summary>
    /// Opens the material/map browser for the given super class; returns a new material or map of
    /// the chosen type, or sets cancel.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MtlBase* DoMaterialBrowseDlg(HWND__* parent, uint superClassId, int* cancel);
    /// <summary>
    /// Makes everything that references target reference replacement instead.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReferenceTargetReplaceDependents(ReferenceTarget* target, ReferenceTarget* replacement);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void PutMtlToUserLibrary(MtlBase* mtl, HWND__* parent, sbyte* title);
    #endregion
  }
}
