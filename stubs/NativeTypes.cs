// Stand-ins for the host's native SDK types that Module1's signatures name, as opaque structs.
// A type has fields only where its layout must match the native stand-in (stubs/maxsdk.c), and a
// nested enum carries the SDK's values where the bindings use them.
#pragma warning disable 169 // the fields only give the native layout

public struct Animatable { }
public struct AssetEnumCallback { }
public struct BaseInterface { public enum LifetimeType { } }
public struct BitArray { }
public struct Bitmap { }
public struct BitmapInfo { }
public struct Box2 { }
public struct Class_ID { }
public struct DependentEnumProc { }
public struct HDC__ { }
public struct HWND__ { }
public struct IAppInternal { }
public struct IGraphNode { }
public struct IGraphObjectManager { }
public struct ILoad { }
public struct INode { }
public struct INodeEventCallback { }
public struct IObjParam { }
public struct IParamBlock2 { }
public struct ISave { }
public struct ISceneEventCallback { }
public struct Interface { }
public struct Interface10 { }
public struct InterfaceNotifyCallback { }
public struct InterfaceServer { }
public struct Interface_ID { }
public struct Interval { }
public struct MtlBase { }
public struct MultiSelectCallback { }
public struct ParamBlockDesc2 { }
public struct ParamDimension { }
public struct ParamDimensionBase { }
public struct ReferenceMaker { }
public struct ReferenceTarget { }
public struct SaveEnumProc { }
public struct SingleRefMaker { }
public struct SvGraphNodeReference { }
public struct TabHdr { }
public struct Texmap { }
public struct TimeMap { }
public struct TrackClipObject { }
public struct TrackHitRecord { }
public struct UVGen { }
public struct TrackViewContext { }
public struct DataFacadeRoot { }
public struct ListenerRoot { }
public struct EventNodeTab { }
public struct TimeTab { }
public enum RefResult { }
public enum IOResult { }
public enum SysNodeContext { }

/// <summary>A native string: one pointer to its text.</summary>
public unsafe struct CStr { private void* mData; }

/// <summary>A native table (of entries, of nodes): its items and their count.</summary>
public unsafe struct EntryTab { private void* mItems; private int mCount; }
public unsafe struct NodeTab { private void* mItems; private int mCount; }
public unsafe struct INodeTab { private void* mItems; private int mCount; }

public struct IMaterialViewportShading { public enum ShadingModel { } }

public struct IParamMap2Interface {
  public enum MapSlotType { MAPSLOT_TEXTURE = 0, MAPSLOT_ENVIRON = 1 }
}

public struct IStdUVGenInterface {
  public enum UVWSou { EXPLICIT_MAP_CHANNEL = 0, PLANAR_OBJECT_XYZ = 1, VERTEX_COLOR_CHANNEL = 2, PLANAR_WORLD_XYZ = 3 }
  public enum EnvmapCoordinates { ENVMAP_SPHERICAL = 1, ENVMAP_CYLINDRICAL = 2, ENVMAP_SHRINK = 3, ENVMAP_SCREEN = 4 }
}

namespace ManagedServices { public struct ManagedString { } }
namespace MaxSDK { public struct SingleWeakRefMaker { } }
namespace MaxSDK.AssetManagement { public struct AssetId { } }
