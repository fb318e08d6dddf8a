using ExplorerFramework;

namespace MaxMaterialBindings {
  public partial class MappingChannelProperty {
    /// <summary>
    /// The map's mapping channel, 0 for a node without map coordinates.
    /// </summary>
    protected override unsafe int DoGetValue(TraversalBaseNode component) {
      UVGen* coordinates = GetMapCoordinates(component);
      if (null == coordinates) {
	return sMappingChannelNone;
      }
      return Module1.UVGenGetMapChannel(coordinates);
    }

    protected override unsafe void DoSetValue(TraversalBaseNode component, int value) {
      UVGen* coordinates = GetMapCoordinates(component);
      if (null != coordinates) {
	Module1.UVGenSetMapChannel(coordinates, value);
      }
    }

    /// <summary>
    /// The coordinates of the map that the node wraps, null when it wraps no map.
    /// </summary>
    internal static unsafe UVGen* GetMapCoordinates(TraversalNode node) {
      if (MaterialUtilities.kTexmapClassID != MaterialUtilities.GetWrappedMtlType(node)) {
	return null;
      }
      return Module1.TexmapGetTheUVGen((Texmap*)((TraversalMaterialBaseNode)node).GetMaterial());
    }
  }
}
