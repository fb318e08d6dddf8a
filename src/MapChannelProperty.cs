using System.Text;
using ExplorerFramework;
using System.ComponentModel;
using ManagedServices;
using CollectionFramework;

namespace MaxMaterialBindings {
  /// <summary>
  /// Property descriptor whose DoSetValue is empty, so values set through it have no effect.
  /// </summary>
  public class MapChannelProperty : GenericPropertyDescriptor<TraversalBaseNode, object> {
    public static PropertyDescriptor Create() {
      PropertyDescriptor propertyCommand = new MapChannelProperty();
      return propertyCommand;
    }
    public static string GetName() {
      return "MapChannel";
    }
    protected MapChannelProperty() : base(GetName(), MaxMaterialBindingsResources.GetString("MapChannelProperty")) { }

    protected override void DoSetValue(TraversalBaseNode component, object value) {
    }
  }
}
