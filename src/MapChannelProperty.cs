/*
 * Explorer column named "MapChannel" that shows a node's map channel as an object.
 * MappingChannelProperty.GetMapCoordinates finds the coordinates and Module1.UVGenGetMapChannel
 * reads the channel from them; setting a value does nothing.
 */
using System.Text;
using ExplorerFramework;
using System.ComponentModel;
using ManagedServices;
using CollectionFramework;

namespace MaxMaterialBindings {
  public class MapChannelProperty : GenericPropertyDescriptor<TraversalBaseNode, object> {
    public static PropertyDescriptor Create() {
      PropertyDescriptor propertyCommand = new MapChannelProperty();
      return propertyCommand;
    }
    /// <summary>
    /// This fixed key is the property's internal name; the display label comes from resources.
    /// </summary>
    public static string GetName() {
      return "MapChannel";
    }
    protected MapChannelProperty() : base(GetName(), MaxMaterialBindingsResources.GetString("MapChannelProperty")) { }

    /// <summary>
    /// The same channel as MappingChannelProperty, null for a node without map coordinates.
    /// </summary>
    protected override unsafe object DoGetValue(TraversalBaseNode component) {
      UVGen* coordinates = MappingChannelProperty.GetMapCoordinates(component);
      if (null == coordinates) {
	return null;
      }
      return Module1.UVGenGetMapChannel(coordinates);
    }

    /// <summary>
    /// Written values are discarded, so the column stays read-only.
    /// </summary>
    protected override void DoSetValue(TraversalBaseNode component, object value) {
    }
  }
}
