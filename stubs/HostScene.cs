// Stand-in for the host application's own hands on the scene that the native stand-in
// (libmaxsdk.so) keeps: what a user does in the host to build the scene, and what the host shows
// of it afterwards. The tests and the example use it in place of the host.
using System;
using System.Runtime.InteropServices;

namespace MaxSDK {
  public static class HostScene {
    public const uint kMaterialClassID = 3072;
    public const uint kTexmapClassID = 3088;

    public static IntPtr NewMaterial(string type, string name, int subMaterialSlots, int mapSlots) {
      return StubNewMtlBase(kMaterialClassID, type, name, subMaterialSlots, mapSlots);
    }

    public static IntPtr NewXRefMaterial(string name) {
      IntPtr material = StubNewMtlBase(kMaterialClassID, "XRef Material", name, 0, 0);
      StubSetXRef(material);
      return material;
    }

    public static IntPtr NewMap(string type, string name, IParamMap2Interface.MapSlotType slotType) {
      IntPtr map = StubNewMtlBase(kTexmapClassID, type, name, 0, 0);
      StubSetSlotType(map, (int)slotType);
      return map;
    }

    public static void SetSubMaterial(IntPtr material, int index, IntPtr subMaterial) {
      MtlSetSubMtl(material, index, subMaterial);
    }

    public static IntPtr GetSubMaterial(IntPtr material, int index) {
      return MtlGetSubMtl(material, index);
    }

    public static void SetMap(IntPtr material, int index, IntPtr map) {
      MtlBaseSetSubTexmap(material, index, map);
    }

    public static IntPtr GetMap(IntPtr material, int index) {
      return MtlBaseGetSubTexmap(material, index);
    }

    public static string GetName(IntPtr material) {
      return Marshal.PtrToStringAnsi(CStrData(MtlBaseGetName(material)));
    }

    public static string GetTypeName(IntPtr material) {
      return Marshal.PtrToStringAnsi(StubTypeName(material));
    }

    /// <summary>
    /// A value of IStdUVGenInterface.UVWSou or EnvmapCoordinates, by the map's slot type.
    /// </summary>
    public static int GetMapCoordinates(IntPtr map) {
      return UVGenGetCoordinates(TexmapGetTheUVGen(map));
    }

    public static IntPtr NewNode(string name, IntPtr material) {
      return StubNewNode(name, material);
    }

    public static IntPtr GetNodeMaterial(IntPtr node) {
      return INodeGetMtl(node);
    }

    /// <summary>
    /// Replaces the viewport selection.
    /// </summary>
    public static void Select(params IntPtr[] nodes) {
      StubSelect(nodes, nodes.Length);
    }

    public static bool IsSelected(IntPtr node) {
      return 0 != StubIsSelected(node);
    }

    /// <summary>
    /// The type the user will pick in the material/map browser; null makes the user cancel.
    /// </summary>
    public static void SetBrowserPick(string type) {
      StubSetBrowsePick(type);
    }

    public static IntPtr[] GetUserLibrary() {
      IntPtr[] library = new IntPtr[StubLibraryCount()];
      for (int i = 0; i < library.Length; ++i) {
	library[i] = StubLibraryAt(i);
      }
      return library;
    }

    /// <summary>
    /// The title that came with the last material put to the user library.
    /// </summary>
    public static string GetUserLibraryTitle() {
      return Marshal.PtrToStringAnsi(StubLibraryTitle());
    }

    public static IntPtr GetUserLibraryWindow() {
      return StubLibraryWindow();
    }

    private const string kLibrary = "maxsdk";
    [DllImport(kLibrary)] private static extern IntPtr StubNewMtlBase(uint superClassId, string type, string name, int numSubMtls, int numSubTexmaps);
    [DllImport(kLibrary)] private static extern void StubSetXRef(IntPtr material);
    [DllImport(kLibrary)] private static extern void StubSetSlotType(IntPtr map, int slotType);
    [DllImport(kLibrary)] private static extern IntPtr StubTypeName(IntPtr material);
    [DllImport(kLibrary)] private static extern IntPtr StubNewNode(string name, IntPtr material);
    [DllImport(kLibrary)] private static extern int StubIsSelected(IntPtr node);
    [DllImport(kLibrary)] private static extern void StubSelect(IntPtr[] nodes, int count);
    [DllImport(kLibrary)] private static extern void StubSetBrowsePick(string type);
    [DllImport(kLibrary)] private static extern int StubLibraryCount();
    [DllImport(kLibrary)] private static extern IntPtr StubLibraryAt(int index);
    [DllImport(kLibrary)] private static extern IntPtr StubLibraryTitle();
    [DllImport(kLibrary)] private static extern IntPtr StubLibraryWindow();
    [DllImport(kLibrary)] private static extern void MtlSetSubMtl(IntPtr material, int index, IntPtr subMaterial);
    [DllImport(kLibrary)] private static extern IntPtr MtlGetSubMtl(IntPtr material, int index);
    [DllImport(kLibrary)] private static extern void MtlBaseSetSubTexmap(IntPtr material, int index, IntPtr map);
    [DllImport(kLibrary)] private static extern IntPtr MtlBaseGetSubTexmap(IntPtr material, int index);
    [DllImport(kLibrary)] private static extern IntPtr MtlBaseGetName(IntPtr material);
    [DllImport(kLibrary)] private static extern IntPtr CStrData(IntPtr str);
    [DllImport(kLibrary)] private static extern IntPtr TexmapGetTheUVGen(IntPtr map);
    [DllImport(kLibrary)] private static extern int UVGenGetCoordinates(IntPtr uvGen);
    [DllImport(kLibrary)] private static extern IntPtr INodeGetMtl(IntPtr node);
  }
}
