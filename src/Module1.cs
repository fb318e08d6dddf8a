/*
 * Declares native entry points, most of them in the maxsdk library, and adds a few helpers that
 * build, compare and tear down native objects held in unmanaged memory. The helpers cast one
 * pointer to another type with no offset: INodeTab to NodeTab, a comparer to its EntryTab, a
 * ManagedString to CStr, and a node-event callback down to BaseInterface. Each wrapper type must
 * therefore begin with the layout it is cast to. Comparer equality checks ComparerHash first and
 * only then walks entries in pairs through CompareEntries. Teardown runs ComparerDestruct and then
 * calls delete when bit 0 of the flags is set. DataFacadeRoot and ListenerRoot each keep a
 * GCHandle as an IntPtr in their first slot, which keeps a managed object reachable from native
 * memory until the matching Free call clears that slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace MaxMaterialBindings
{
  internal unsafe partial class Module1
  {
    #region Function declarations
    /// <summary>
    /// Allocation entry point bound to the literal exported symbol given in EntryPoint, not to the
    /// method name. The size travels as a 64-bit ulong, and the @ prefix lets the keyword new serve
    /// as the method name. Cdecl means the caller pops the arguments. SuppressUnmanagedCodeSecurity
    /// skips the runtime's security stack walk on each call.
    /// </summary>
    [DllImport("maxsdk", EntryPoint="??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* @new(ulong byteSize);
    /// <summary>
    /// Release entry point that DestroyComparer calls when bit 0 of its flags is set. SetLastError
    /// makes the runtime save the thread's last OS error right after the call, so
    /// Marshal.GetLastWin32Error can read it before another call overwrites it.
    /// </summary>
    [DllImport("maxsdk", EntryPoint="??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void delete(void* pointer);
    /// <summary>
    /// This declaration and the others marked only with MethodImpl carry no DllImport, so they name
    /// no library or symbol themselves; PreserveSig keeps the native return value unchanged. The
    /// class id is built in the caller-supplied storage from two 32-bit parts.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Class_ID* ClassIdConstruct(Class_ID* classId, uint partA, uint partB);
    /// <summary>
    /// The target comes first and the source second, so swapping the two arguments copies in the
    /// opposite direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interface_ID* InterfaceIdCopy(Interface_ID* target, Interface_ID* source);
    /// <summary>
    /// The result is an enum nested in BaseInterface, passed back as its underlying integer value
    /// with no conversion.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface.LifetimeType BaseInterfaceLifetimeControl(BaseInterface* iface);
    /// <summary>
    /// MarshalAs U1 reads the result as one byte. Without it the default four-byte BOOL would be
    /// read, and stray upper bytes of the return register could turn a false into true.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool BaseInterfaceRegisterNotifyCallback(BaseInterface* iface, InterfaceNotifyCallback* callback);
    /// <summary>
    /// Takes the same callback pointer type as the register call. Unregistering goes by that
    /// pointer, so keep the pointer that was registered.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void BaseInterfaceUnregisterNotifyCallback(BaseInterface* iface, InterfaceNotifyCallback* callback);
    /// <summary>
    /// Returns a BaseInterface pointer, and BaseInterfaceRelease below takes one back; each pointer
    /// obtained here pairs with one release on that same pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* BaseInterfaceAcquire(BaseInterface* iface);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void BaseInterfaceRelease(BaseInterface* iface);
    /// <summary>
    /// Deletion goes through the interface pointer itself, with no separate size or allocator
    /// argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void BaseInterfaceDeleteInterface(BaseInterface* iface);
    /// <summary>
    /// The remap argument is an untyped pointer, so nothing at compile time checks what is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* BaseInterfaceClone(BaseInterface* iface, void* remap);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MaxSDK.AssetManagement.AssetId* AssetIdConstruct(MaxSDK.AssetManagement.AssetId* assetId);
    /// <summary>
    /// This lookup is keyed by a uint and returns an untyped pointer the caller must cast.
    /// InterfaceServerGetInterface further down looks up by an Interface_ID pointer and returns a
    /// typed BaseInterface pointer instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* InterfaceServerGetInterfaceById(InterfaceServer* server, uint id);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* BaseInterfaceConstruct(BaseInterface* iface);
    /// <summary>
    /// The BaseInterface counterpart of the uint-keyed lookup; the same cast rule applies to its
    /// untyped result.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* BaseInterfaceGetInterfaceById(BaseInterface* iface, uint id);
    /// <summary>
    /// In this file it is called only through NodeTabInit, which casts INodeTab storage to NodeTab
    /// before passing it here.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static NodeTab* NodeTabConstruct(NodeTab* tab);
    /// <summary>
    /// Called by NodeTabRelease; it runs the table's teardown but takes no size, so it does not
    /// decide who owns the table's own storage.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeTabDestruct(NodeTab* tab);
    /// <summary>
    /// Returns an int count while NodeTabElementAt takes a long index, so an int loop counter
    /// widens to long implicitly. Valid indices run from 0 to count - 1; with count 4 they are 0 to
    /// 3.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int NodeTabCount(NodeTab* tab);
    /// <summary>
    /// Returns the address of the slot that holds the node pointer, one level of indirection above
    /// INode itself, so dereference it once to get the node.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static INode** NodeTabElementAt(NodeTab* tab, long index);
    /// <summary>
    /// The header is passed by address, so the call can replace the header pointer the caller
    /// holds; read it again after the call rather than keeping an old copy. The items are count
    /// elements of itemSize bytes, starting at items.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "?TBCopy@@YAHPAPAUTabHdr@@HHPAXH@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int TBCopy(TabHdr** header, int at, int count, void* items, int itemSize);
    /// <summary>
    /// Takes no arguments and returns a typed Interface10 pointer, bound by its literal symbol.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "?GetCOREInterface10@@YAPAVInterface10@@XZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interface10* GetCOREInterface10();
    /// <summary>
    /// Copy-constructing overload of CStrConstruct. Passing a literal null as the second argument
    /// would not compile, because null converts equally well to CStr* and sbyte*, so a null must be
    /// cast to one of them.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* CStrConstruct(CStr* str, CStr* source);
    /// <summary>
    /// Called by ManagedStringRelease after the ManagedString storage is cast to CStr.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void CStrDestruct(CStr* str);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReleaseNativeMemory(void* pointer);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReleaseNativeBlock(void* pointer);
    /// <summary>
    /// Takes the address of a pointer, so the callee works on the caller's pointer variable itself
    /// rather than on a copy of its value.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "?zfree@@YAXPAPAX@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void zfree(void** ptr);
    /// <summary>
    /// Teardown for an InterfaceServer, taking only the object pointer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void InterfaceServerDestruct(InterfaceServer* server);
    /// <summary>
    /// Typed lookup keyed by an Interface_ID pointer; compare it with the uint-keyed
    /// InterfaceServerGetInterfaceById above.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* InterfaceServerGetInterface(InterfaceServer* server, Interface_ID* id);
    /// <summary>
    /// Same header-by-address rule as TBCopy, with count items of itemSize bytes starting at items,
    /// plus a trailing reserve argument.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "?TBInsertAt@@YAHPAPAUTabHdr@@HHPAXHH@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int TBInsertAt(TabHdr** header, int at, int count, void* items, int itemSize, int reserve);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IAppInternal* GetIAppInternal();
    /// <summary>
    /// The last step of the destructor chain that SceneEventCallbackDestruct enters with a callback
    /// pointer cast down to BaseInterface.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void BaseInterfaceDestruct(BaseInterface* iface);
    /// <summary>
    /// The BaseInterface form of the Interface_ID-keyed lookup; the result is typed as
    /// BaseInterface and needs no cast.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* BaseInterfaceGetInterface(BaseInterface* iface, Interface_ID* id);
    /// <summary>
    /// Takes caller-provided storage in result and returns an Interface_ID pointer, so the id is
    /// not handed back by value.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interface_ID* BaseInterfaceGetId(BaseInterface* iface, Interface_ID* result);
    /// <summary>
    /// Returns int rather than bool, so test for nonzero rather than comparing with 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ClassIdEquals(Class_ID* left, Class_ID* right);
    /// <summary>
    /// Returns int like IsTex, while IsMtlBase below returns a bool marshalled as one byte, so the
    /// checks in this group give results of different types.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int IsMtl(Animatable* anim);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int IsTex(Animatable* anim);
    /// <summary>
    /// One-byte bool result, unlike the int results of IsMtl and IsTex just above.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool IsMtlBase(Animatable* anim);
    /// <summary>
    /// Gives the upper bound for the index taken by MtlBaseGetSubTexmap and
    /// MtlBaseGetSubTexmapSlotName; a count of 3 allows indices 0, 1 and 2.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int MtlBaseNumSubTexmaps(MtlBase* mtl);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Texmap* MtlBaseGetSubTexmap(MtlBase* mtl, int index);
    /// <summary>
    /// The result storage comes first and the material second, the reverse of the other MtlBase
    /// calls. It returns a CStr pointer rather than a managed string.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* MtlBaseGetSubTexmapSlotName(CStr* result, MtlBase* mtl, int index);
    /// <summary>
    /// Reports the length as an int. CStrData below gives the characters as sbyte, that is
    /// single-byte units.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int CStrLength(CStr* str);
    /// <summary>
    /// Matches the signature of the C++ runtime dynamic-cast helper: the object, the offset of its
    /// vftable pointer, the source and target type descriptors, and a flag that is nonzero for a
    /// reference cast. It is bound here through the maxsdk library.
    /// </summary>
    [DllImport("maxsdk", EntryPoint="__RTDynamicCast", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* __RTDynamicCast(void* source, int vfDelta, void* sourceType, void* targetType, int isReference);
    /// <summary>
    /// Returns the window handle as an HWND__ pointer, bound by its literal symbol.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "?GetActiveWindow@Internal@MaxSDK@@YAPAUHWND__@@XZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static HWND__* GetActiveWindow();
    /// <summary>
    /// The index selects the entry, and found is an output the callee writes through, so it must
    /// point to writable int storage.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ReferenceTarget* FindReferenceTarget(ReferenceTarget* target, int index, int* found);
    /// <summary>
    /// Same shape as FindReferenceTarget, including the found output.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ReferenceTarget* FindDependentTarget(ReferenceTarget* target, int index, int* found);
    /// <summary>
    /// The target comes first, then the replacement, then the index.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReplaceReferenceTarget(ReferenceTarget* target, ReferenceTarget* other, int index);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReplaceDependentTarget(ReferenceTarget* target, ReferenceTarget* other, int index);
    /// <summary>
    /// Returns single-byte characters. Pair it with CStrLength, because nothing in this signature
    /// gives the length.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static sbyte* CStrData(CStr* str);
    /// <summary>
    /// Flags are a uint word. To change one bit, read the word, combine, and write it back through
    /// MtlBaseSetFlags; for example 0x5 with 0x2 set gives 0x7.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint MtlBaseGetFlags(MtlBase* mtl);
    /// <summary>
    /// Writes the whole flags word, so a value passed without reading first replaces every bit.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void MtlBaseSetFlags(MtlBase* mtl, uint flags);
    /// <summary>
    /// Used through the comparer, whose storage is cast to EntryTab: CompareEntries uses
    /// EntryTabCount and EntryTabElementAt, and ComparerDestruct uses EntryTabDestruct.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static EntryTab* EntryTabConstruct(EntryTab* tab);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void EntryTabDestruct(EntryTab* tab);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int EntryTabCount(EntryTab* tab);
    /// <summary>
    /// The arguments run table, position, items, count, which differs from TBInsertAt where the
    /// count comes before the items pointer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int EntryTabInsert(EntryTab* tab, int at, MaxMaterialBindings.NativeMaterialNodeComparer.Entry* items, int count);
    /// <summary>
    /// The target comes first and the source second, and the result is an EntryTab pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static EntryTab* EntryTabAssign(EntryTab* tab, EntryTab* source);
    /// <summary>
    /// Takes a long index; CompareEntries passes an int loop counter that widens to long.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MaxMaterialBindings.NativeMaterialNodeComparer.Entry* EntryTabElementAt(EntryTab* tab, long index);
    /// <summary>
    /// Overload with no source, called by ManagedStringInit.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* CStrConstruct(CStr* str);
    /// <summary>
    /// The char* overload passes UTF-16 code units by address with no marshalling. The sbyte*
    /// overload further down takes single-byte text instead, so pick the overload that matches the
    /// buffer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* CStrAssign(CStr* str, char* text);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod01(Animatable* anim);
    /// <summary>
    /// Takes the parameter interface, a flags word and the previously edited Animatable;
    /// AnimatableEndEditParams below takes the next one in the same position.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableBeginEditParams(Animatable* anim, IObjParam* ip, uint flags, Animatable* previous);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableEndEditParams(Animatable* anim, IObjParam* ip, uint flags, Animatable* next);
    /// <summary>
    /// Gives the bound for AnimatableSubAnim's index, from 0 to the count minus 1.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableNumSubs(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Animatable* AnimatableSubAnim(Animatable* anim, int index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod02(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod03(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod04(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod05(Animatable* anim);
    /// <summary>
    /// Takes the controller and the slot index and returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableAssignController(Animatable* anim, Animatable* control, int index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod06(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod07(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod08(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint AnimatableMethod09(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod10(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod11(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod12(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod13(Animatable* anim);
    /// <summary>
    /// Index-based child access, like AnimatableSubAnim.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Animatable* AnimatableChildAnim(Animatable* anim, int index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod14(Animatable* anim, int value, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod15(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod16(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod17(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod18(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod19(Animatable* anim, int value);
    /// <summary>
    /// Writes the found time through nextTime, so that pointer must address writable int storage.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableGetNextKeyTime(Animatable* anim, int time, uint flags, int* nextTime);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableCopyKeysFromTime(Animatable* anim, int sourceTime, int destinationTime, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableDeleteKeyAtTime(Animatable* anim, int time);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableIsKeyAtTime(Animatable* anim, int time, uint flags);
    /// <summary>
    /// The Interval is passed by value, so the struct is copied into the call; key times come back
    /// through the TimeTab pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableGetKeyTimes(Animatable* anim, TimeTab* times, Interval range, uint flags);
    /// <summary>
    /// Same by-value Interval; the selection state is written into the BitArray the caller
    /// supplies.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableGetKeySelState(Animatable* anim, BitArray* selection, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod20(Animatable* anim, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod21(Animatable* anim, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod22(Animatable* anim, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod23(Animatable* anim, Interval range, float value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod24(Animatable* anim, int first, int second);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod25(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod26(Animatable* anim, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod27(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod28(Animatable* anim, TrackViewContext* context, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod29(Animatable* anim, int index, TrackViewContext* context, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod30(Animatable* anim, int first, int second);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod31(Animatable* anim, int first, int second);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod32(Animatable* anim, int value);
    /// <summary>
    /// TrackHitRecord is passed by value, so the callee works on a copy and changes to it do not
    /// reach the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod33(Animatable* anim, TrackHitRecord hit);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod34(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod35(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod36(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod37(Animatable* anim, int value, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod38(Animatable* anim, ParamDimensionBase* dim, float value, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod39(Animatable* anim, ParamDimensionBase* dim, float first, float second, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod40(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod41(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod42(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod43(Animatable* anim, int* times, float* values, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod44(Animatable* anim, int time, float value, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod45(Animatable* anim, ParamDimension* dim, sbyte* first, sbyte* second, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod46(Animatable* anim, TrackHitRecord hit, ParamDimensionBase* dim, Box2* box, float scale, int time, float position, int startTime, int endTime, int ownFlags, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod47(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod48(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod49(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod50(Animatable* anim, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod51(Animatable* anim, TrackClipObject* clip, Interval range, uint flags);
    /// <summary>
    /// Returns a TrackClipObject pointer, and AnimatableCopySubTrack below adds a sub-track index
    /// in front of the range.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static TrackClipObject* AnimatableCopyTrack(Animatable* anim, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod52(Animatable* anim, TrackClipObject* clip, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod53(Animatable* anim, int index, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod54(Animatable* anim, int index, TrackClipObject* clip, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static TrackClipObject* AnimatableCopySubTrack(Animatable* anim, int index, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod55(Animatable* anim, int index, TrackClipObject* clip, Interval range, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod56(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod57(Animatable* anim, TrackViewContext* context, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod58(Animatable* anim, ParamDimensionBase* dim, HDC__* dc, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod59(Animatable* anim, int index, ParamDimensionBase* dim, HDC__* dc, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod60(Animatable* anim, ParamDimensionBase* dim, HDC__* dc, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, float rangeMin, int rangeMax, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod61(Animatable* anim, ParamDimensionBase* dim, TrackViewContext* context, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, float rangeMin, int rangeMax, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod62(Animatable* anim, int index, ParamDimensionBase* dim, HDC__* dc, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, float rangeMin, int rangeMax, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod63(Animatable* anim, int index, ParamDimensionBase* dim, TrackViewContext* context, Box2* rect, Box2* viewRect, float pixelsPerTick, int timeOffset, float rangeMin, int rangeMax, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod64(Animatable* anim, int index, ParamDimensionBase* dim, sbyte* status, HWND__* parent, IObjParam* ip, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod65(Animatable* anim);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod66(Animatable* anim, ParamDimensionBase* dim, float* minimum, float* maximum, uint flags);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod67(Animatable* anim, int index, ParamDimensionBase* dim, float* minimum, float* maximum, uint flags);
    /// <summary>
    /// The index selects which parameter's ParamDimension comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ParamDimension* AnimatableGetParamDimension(Animatable* anim, int index);
    /// <summary>
    /// ulong and long are 64 bits on every platform, unlike IntPtr, so these arguments keep one
    /// width however the process is built.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static long AnimatableMethod68(Animatable* anim, HWND__* window, uint message, ulong wParam, long lParam);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod69(Animatable* anim, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod70(Animatable* anim);
    /// <summary>
    /// SysNodeContext is passed by value after the INodeTab pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod71(Animatable* anim, INodeTab* nodes, SysNodeContext context);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod72(Animatable* anim, Class_ID* classId);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod73(Animatable* anim);
    /// <summary>
    /// The int index here and the short id in the overload-like call below are separate keys; a
    /// short id is limited to -32768 through 32767.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IParamBlock2* AnimatableGetParamBlock(Animatable* anim, int index);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IParamBlock2* AnimatableGetParamBlockById(Animatable* anim, short id);
    /// <summary>
    /// One-byte bool result, marshalled like the other U1 returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool AnimatableMethod74(Animatable* anim, ParamBlockDesc2* descriptor);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReferenceMakerMethod01(ReferenceMaker* maker, CStr* text);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static RefResult ReferenceMakerMethod02(ReferenceMaker* maker);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerMethod03(ReferenceMaker* maker, int value);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerMethod04(ReferenceMaker* maker);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerMethod05(ReferenceMaker* maker);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerMethod06(ReferenceMaker* maker, ReferenceTarget* target);
    /// <summary>
    /// Takes a DependentEnumProc pointer. ReferenceMakerDoEnumDependents further down has the same
    /// signature but is bound through DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerEnumDependents(ReferenceMaker* maker, DependentEnumProc* proc);
    /// <summary>
    /// The 27 declarations from NodeEventCallbackNotify01 to NodeEventCallbackNotify27 share one
    /// shape: the callback, then an EventNodeTab pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify01(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify02(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify03(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify04(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify05(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify06(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify07(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify08(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify09(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify10(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify11(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify12(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify13(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify14(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify15(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify16(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify17(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify18(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify19(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify20(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify21(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify22(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify23(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify24(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify25(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify26(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackNotify27(INodeEventCallback* callback, EventNodeTab* nodes);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackMethod01(INodeEventCallback* callback);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void NodeEventCallbackMethod02(INodeEventCallback* callback);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int NodeEventCallbackMethod03(INodeEventCallback* callback);
    /// <summary>
    /// Takes caller-provided result storage and returns it as an Interface_ID pointer, like
    /// BaseInterfaceGetId.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interface_ID* NodeEventCallbackGetId(INodeEventCallback* callback, Interface_ID* result);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* NodeEventCallbackGetInterface(INodeEventCallback* callback, Interface_ID* id);
    /// <summary>
    /// SingleRefMaker calls that take the maker pointer first; NumRefs returns int here, while
    /// SingleWeakRefMakerNumRefs below returns uint.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void SingleRefMakerSetRef(SingleRefMaker* maker, ReferenceTarget* target);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int SingleRefMakerNumRefs(SingleRefMaker* maker);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ReferenceTarget* SingleRefMakerGetReference(SingleRefMaker* maker, int index);
    /// <summary>
    /// Takes an index as well as the target, unlike SingleRefMakerSetRef, which takes only the
    /// target.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void SingleRefMakerSetReference(SingleRefMaker* maker, int index, ReferenceTarget* target);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int SingleRefMakerQuery(SingleRefMaker* maker, int index);
    /// <summary>
    /// Returns an IOResult enum; ReferenceMakerLoad below mirrors it with an ILoad pointer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IOResult ReferenceMakerSave(ReferenceMaker* maker, ISave* save);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IOResult ReferenceMakerLoad(ReferenceMaker* maker, ILoad* load);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReferenceMakerMethod07(ReferenceMaker* maker, float value);
    /// <summary>
    /// The part id is a 64-bit ulong passed by value, while SingleWeakRefMakerNotifyRefChanged
    /// below takes it through a pointer. Propagate is passed as an int, not a bool.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static RefResult ReferenceMakerNotify(ReferenceMaker* maker, Interval range, ulong partId, uint messageId, uint phaseId, int propagate, ReferenceTarget* caller);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReferenceMakerEnumAuxFiles(ReferenceMaker* maker, AssetEnumCallback* assetEnum, uint flags);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void ReferenceMakerEnumForSave(ReferenceMaker* maker, SaveEnumProc* saveEnum, int flags);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ReferenceMakerDoEnumDependents(ReferenceMaker* maker, DependentEnumProc* proc);
    /// <summary>
    /// Overloaded with the uint-keyed form below; the argument type picks the overload, and the
    /// overloads differ in return type too, BaseInterface versus an untyped pointer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static BaseInterface* ReferenceMakerGetInterface(ReferenceMaker* maker, Interface_ID* id);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* ReferenceMakerGetInterface(ReferenceMaker* maker, uint id);
    /// <summary>
    /// Single-byte text overload of CStrAssign, matching the sbyte buffers that CStrData returns.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* CStrAssign(CStr* str, sbyte* text);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* NewArray(ulong byteSize);
    /// <summary>
    /// Construct and destruct calls for the weak reference maker, kept in the MaxSDK namespace.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MaxSDK.SingleWeakRefMaker* SingleWeakRefMakerConstruct(MaxSDK.SingleWeakRefMaker* maker);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void SingleWeakRefMakerDestruct(MaxSDK.SingleWeakRefMaker* maker);
    /// <summary>
    /// Returns uint, so a comparison with an int needs a cast on one side.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint SingleWeakRefMakerNumRefs(MaxSDK.SingleWeakRefMaker* maker);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int SingleWeakRefMakerGetRefNumber(MaxSDK.SingleWeakRefMaker* maker, ReferenceTarget* target);
    /// <summary>
    /// The part id is passed through a ulong pointer here, not by value as in ReferenceMakerNotify.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static RefResult SingleWeakRefMakerNotifyRefChanged(MaxSDK.SingleWeakRefMaker* maker, Interval range, ReferenceTarget* caller, ulong* partId, uint messageId);
    /// <summary>
    /// Takes caller storage for the Class_ID and returns a pointer to a Class_ID.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Class_ID* AnimatableClassId(Animatable* anim, Class_ID* result);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod75(Animatable* anim, uint relation, void* data);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod76(Animatable* anim, uint relation, void* data);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void* AnimatableMethod77(Animatable* anim, uint relation);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* AnimatableMethod78(Animatable* anim, CStr* result, int localized);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* AnimatableMethod79(Animatable* anim, CStr* result);
    /// <summary>
    /// The Interval comes back through caller storage here, while other Animatable calls take
    /// Interval by value.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interval* AnimatableGetTimeRange(Animatable* anim, Interval* result, uint flags);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMapKeys(Animatable* anim, TimeMap* map, uint flags);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod80(Animatable* anim, int value);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod81(Animatable* anim, int first, int second);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod82(Animatable* anim, int value);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int AnimatableMethod83(Animatable* anim);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod84(Animatable* anim, int value);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void AnimatableMethod85(Animatable* anim, int value);
    /// <summary>
    /// The result storage comes right after the object and before the graph manager and the rest of
    /// the arguments.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static SvGraphNodeReference* SvTraverseAnimGraph(Animatable* anim, SvGraphNodeReference* result, IGraphObjectManager* gom, Animatable* owner, int index, uint flags);
    /// <summary>
    /// The Sv calls that return bool marshal the result as one byte, for the same reason as the
    /// other U1 returns.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvHandleReferenceForSave(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvHandleReferenceForLoad(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, IGraphNode* makerNode);
    /// <summary>
    /// The bool parameter is marshalled as U1 too, so one byte is passed rather than a four-byte
    /// BOOL.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* SvGetName(Animatable* anim, CStr* name, IGraphObjectManager* gom, IGraphNode* node, [MarshalAs(UnmanagedType.U1)] bool isBeingEdited);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanAddController(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanSetTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, CStr* editedProperty);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvIsInZeroState(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvSetInCustomZeroState(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvPasteTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvDeleteTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint SvGetCopyTrackFlags(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint SvGetCutTrackFlags(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanCutTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanPasteTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, IGraphNode* clipboardOwner);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanTransformTrack(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static MultiSelectCallback* SvGetMultiSelectCallback(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvHandleReferenceRename(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvTransformEnd(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    /// <summary>
    /// Two overloads of SvGetRelTip; the five-argument form adds a target node, and the argument
    /// count picks which one binds.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* SvGetRelTip(Animatable* anim, CStr* tip, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* SvGetRelTip(Animatable* anim, CStr* tip, IGraphObjectManager* gom, IGraphNode* node, IGraphNode* targetNode);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanConvertTo(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvCanConvertFrom(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node);
    /// <summary>
    /// Prompt is an int flag and the converted name comes back in the caller's CStr storage.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* SvGetConvertToType(Animatable* anim, CStr* convertName, IGraphObjectManager* gom, IGraphNode* node, int prompt, IGraphNode* targetNode);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvConvertTo(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, int typeId, IGraphNode* targetNode);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvConvertFrom(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, int typeId, IGraphNode* convertFrom);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SvReconcileConvert(Animatable* anim, IGraphObjectManager* gom, IGraphNode* node, int typeId, IGraphNode* convertFrom);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interface* GetCOREInterface();
    /// <summary>
    /// Takes INodeTab rather than NodeTab. The allowDuplicates bool is marshalled as one byte, and
    /// growBy is passed as an int.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int NodeTabAppendNode(INodeTab* tab, INode* node, [MarshalAs(UnmanagedType.U1)] bool allowDuplicates, int growBy);
    /// <summary>
    /// Takes the NodeTab view of a table, which NodeTabInit shows is the same storage as INodeTab.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int NodeTabResize(NodeTab* tab, int count);
    /// <summary>
    /// Like the other TB calls, the header is passed by address so the call can replace it.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int TBMakeSize(TabHdr** header, int count, int itemSize);
    /// <summary>
    /// One-byte bool result for an int argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool IsSet(int value);
    /// <summary>
    /// Overloaded with the two-argument SetShadingModel further down, which takes a ShadingModel
    /// enum and returns bool; passing an int model with a channel index picks this void form.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void SetShadingModel(MtlBase* mtl, int model, int mapChannelIndex);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int GetShadingModel(MtlBase* mtl, int mapChannelIndex);
    /// <summary>
    /// One-byte bool result with the enum passed as its underlying integer value.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SetMapChannelShadingModel(MtlBase* mtl, IMaterialViewportShading.ShadingModel model);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static IMaterialViewportShading.ShadingModel GetMapChannelShadingModel(MtlBase* mtl);
    /// <summary>
    /// The argument types pick between this overload and the int-based SetShadingModel above.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static bool SetShadingModel(MtlBase* mtl, IMaterialViewportShading.ShadingModel model);
    /// <summary>
    /// Int result like ClassIdEquals, so test it for nonzero.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int ClassIdNotEquals(Class_ID* left, Class_ID* right);
    /// <summary>
    /// BitmapInfo dimensions come back as ushort, capped at 65535, while BitmapWidth and
    /// BitmapHeight below return int.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ushort BitmapInfoWidth(BitmapInfo* info);
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static ushort BitmapInfoHeight(BitmapInfo* info);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int BitmapWidth(Bitmap* bitmap);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static int BitmapHeight(Bitmap* bitmap);
    /// <summary>
    /// Bound through the maxsdk library by the literal name. The uint result lets an elapsed time
    /// taken as later minus earlier in unchecked uint arithmetic survive one wraparound: 5 -
    /// 4294967290 gives 11.
    /// </summary>
    [DllImport("maxsdk", EntryPoint="GetTickCount", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static uint GetTickCount();
    /// <summary>
    /// Returns a CStr pointer with no caller storage, unlike the Animatable name calls that fill a
    /// result argument.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* MtlBaseGetName(MtlBase* mtl);
    /// <summary>
    /// Names its export explicitly, so this overload binds to CStrConstructText even though the C#
    /// overloads share the name CStrConstruct.
    /// </summary>
    [DllImport("maxsdk", EntryPoint = "CStrConstructText", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static CStr* CStrConstruct(CStr* str, sbyte* text);
    /// <summary>
    /// Takes the name as a CStr pointer; build one with a CStrConstruct overload first.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static void MtlBaseSetName(MtlBase* mtl, CStr* name);
    /// <summary>
    /// Fills caller storage from start and end ints and returns an Interval pointer.
    /// </summary>
    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public extern static Interval* IntervalConstruct(Interval* interval, int start, int end);
    #endregion

    /// <summary>
    /// Constructs the node table in place and returns the same pointer, so construction can be
    /// chained. The INodeTab storage is reinterpreted as NodeTab, so both views must share one layout.
    /// Pair each call with NodeTabRelease.
    /// </summary>
    internal static INodeTab* NodeTabInit(INodeTab* tab)
    {
      NodeTabConstruct((NodeTab*)tab);
      return tab;
    }

    /// <summary>
    /// Counterpart of NodeTabInit; it calls no delete, so the storage holding the table stays with
    /// the caller.
    /// </summary>
    internal static void NodeTabRelease(INodeTab* tab)
    {
      NodeTabDestruct((NodeTab*)tab);
    }

    /// <summary>
    /// Two comparers are equal only if their ComparerHash values match and CompareEntries returns 0.
    /// The hash check runs first, so a mismatch returns false without walking any entries.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ComparerEquals(MaxMaterialBindings.NativeMaterialNodeComparer* comparer, MaxMaterialBindings.NativeMaterialNodeComparer* other)
    {
      if (ComparerHash(comparer) != ComparerHash(other))
      {
        return false;
      }
      // Equal hashes do not prove equal tables, so the full entry walk still decides; two
      // different tables whose hashes collide reach this line and get false when CompareEntries
      // returns nonzero.
      return CompareEntries(comparer, other) == 0;
    }

    /// <summary>
    /// Orders two comparers lexicographically by their entry tables and returns a negative, zero or
    /// positive value. Entries are compared pairwise up to the shorter count, and the first nonzero
    /// result from CompareEntry decides. If all shared entries tie, the shorter table sorts first. Example:
    /// with counts 3 and 5 and the first 3 pairs equal, the result is -1; with equal counts and all
    /// pairs equal, it is 0. Two empty tables compare as 0.
    /// </summary>
    internal static int CompareEntries(MaxMaterialBindings.NativeMaterialNodeComparer* comparer, MaxMaterialBindings.NativeMaterialNodeComparer* other)
    {
      // The cast has no offset, so the comparer's entry table must sit at the very start of
      // NativeMaterialNodeComparer.
      int count = EntryTabCount((EntryTab*)comparer);
      int otherCount = EntryTabCount((EntryTab*)other);
      // Shared is the loop bound, so neither table is read past its end. With counts 2 and 0 the
      // loop is skipped and the count checks below return 1.
      int shared = count < otherCount ? count : otherCount;
      for (int i = 0; i < shared; i++)
      {
        // CompareEntry's value is passed back unchanged, not reduced to -1 or 1; if it returns 7
        // the caller gets 7, so callers should test the sign only.
        int result = CompareEntry(EntryTabElementAt((EntryTab*)comparer, i), EntryTabElementAt((EntryTab*)other, i));
        if (result != 0)
        {
          return result;
        }
      }
      // Reached only when every shared pair tied, so the counts alone decide the order.
      if (count < otherCount)
      {
        return -1;
      }
      if (count > otherCount)
      {
        return 1;
      }
      return 0;
    }

    /// <summary>
    /// A null comparer is ignored. Otherwise flag 1 asks DestroyComparer both to run the destructor
    /// and to free the storage through delete.
    /// </summary>
    internal static void DeleteComparer(MaxMaterialBindings.NativeMaterialNodeComparer* comparer)
    {
      if (comparer != null)
      {
        DestroyComparer(comparer, 1u);
      }
    }

    /// <summary>
    /// Only bit 0 of flags is tested: 0 or 2 runs the destructor and keeps the storage, while 1 or
    /// 3 also frees it.
    /// </summary>
    internal static void* DestroyComparer(MaxMaterialBindings.NativeMaterialNodeComparer* comparer, uint flags)
    {
      // Teardown runs before the storage is freed, because it reads the entry table inside that
      // storage.
      ComparerDestruct(comparer);
      if ((flags & 1u) != 0u)
      {
        // The storage must have come from an allocator that delete accepts; a comparer embedded in
        // other memory should be passed with bit 0 clear.
        delete(comparer);
      }
      // The pointer comes back even after delete, so with bit 0 set the returned value must not be
      // dereferenced.
      return comparer;
    }

    /// <summary>
    /// The entry table at offset 0 is the only part torn down here; the comparer's own storage is
    /// left alone.
    /// </summary>
    internal static void ComparerDestruct(MaxMaterialBindings.NativeMaterialNodeComparer* comparer)
    {
      EntryTabDestruct((EntryTab*)comparer);
    }

    /// <summary>
    /// The ManagedString storage is treated as a CStr and built with the one-argument overload,
    /// which takes no source; pair each call with ManagedStringRelease.
    /// </summary>
    internal static ManagedServices.ManagedString* ManagedStringInit(ManagedServices.ManagedString* str)
    {
      CStrConstruct((CStr*)str);
      return str;
    }

    /// <summary>
    /// Runs only the CStr destructor and calls no delete, so the ManagedString storage remains the
    /// caller's.
    /// </summary>
    internal static void ManagedStringRelease(ManagedServices.ManagedString* str)
    {
      CStrDestruct((CStr*)str);
    }

    /// <summary>
    /// Teardown passes down the chain from INodeEventCallback to ISceneEventCallback to
    /// BaseInterface. Each cast has no offset, so each base must start at the object's first byte.
    /// </summary>
    internal static void NodeEventCallbackDestruct(INodeEventCallback* callback)
    {
      SceneEventCallbackDestruct((ISceneEventCallback*)callback);
    }

    /// <summary>
    /// Adds no teardown of its own and goes straight to the BaseInterface destructor.
    /// </summary>
    internal static void SceneEventCallbackDestruct(ISceneEventCallback* callback)
    {
      BaseInterfaceDestruct((BaseInterface*)callback);
    }

    /// <summary>
    /// A normal (strong) GCHandle keeps the facade alive while only native memory refers to it. The
    /// handle does not pin the object, but it stays valid if the object moves. Each Init needs
    /// exactly one DataFacadeRootFree, or the facade is never collected.
    /// </summary>
    internal static DataFacadeRoot* DataFacadeRootInit(DataFacadeRoot* root, ExplorerFramework.DataFacade facade)
    {
      *(IntPtr*)root = GCHandle.ToIntPtr(GCHandle.Alloc(facade));
      // Returns the same root pointer, so construction can be chained.
      return root;
    }

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this method instead of into it.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DataFacadeRootFree(DataFacadeRoot* root)
    {
      // If the slot is already zero, FromIntPtr throws InvalidOperationException, so a second Free
      // on the same root fails with an exception.
      GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
      // After Free the handle no longer keeps the facade alive, so it can be collected once no
      // managed reference to it remains.
      handle.Free();
      *(IntPtr*)root = IntPtr.Zero;
    }

    /// <summary>
    /// Reads the facade without freeing the handle; it may be called any number of times between
    /// Init and Free.
    /// </summary>
    internal static ExplorerFramework.DataFacade DataFacadeRootGet(DataFacadeRoot* root)
    {
      // After DataFacadeRootFree the slot holds zero, and this line throws
      // InvalidOperationException.
      GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
      // Target returns object, and the cast throws InvalidCastException if the handle points to
      // something other than a DataFacade.
      return (ExplorerFramework.DataFacade)handle.Target;
    }

    /// <summary>
    /// Same pattern as DataFacadeRootInit: the strong handle keeps the listener alive while only
    /// native memory refers to it, and each call must be matched by one ListenerRootFree.
    /// </summary>
    internal static ListenerRoot* ListenerRootInit(ListenerRoot* root, MaxMaterialBindings.SceneMaterialNotificationListener listener)
    {
      *(IntPtr*)root = GCHandle.ToIntPtr(GCHandle.Alloc(listener));
      // Returns the root so construction can be chained.
      return root;
    }

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this method instead of into it.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ListenerRootFree(ListenerRoot* root)
    {
      // Throws InvalidOperationException if the slot was already cleared, so this Free must not
      // run twice on the same root.
      GCHandle handle = GCHandle.FromIntPtr(*(IntPtr*)root);
      // Freeing the handle ends the guarantee that keeps the listener alive, and zeroing the slot
      // afterwards makes any later use fail with an exception rather than reach a stale handle.
      handle.Free();
      *(IntPtr*)root = IntPtr.Zero;
    }
  }
}
