/*
 * Explorer "Name" column. Reading wraps the node's name in a SortableName, and writing renames the
 * node unless its name is read-only.
 */
using System.Text;
using ExplorerFramework;
using System.ComponentModel;
using ManagedServices;
using CollectionFramework;
using MaxExplorerBindings;

namespace MaxMaterialBindings {
  public class NameProperty : GenericPropertyDescriptor<TraversalBaseNode, object> {
    public static PropertyDescriptor Create() {
      PropertyDescriptor propertyCommand = new NameProperty();
      return propertyCommand;
    }
    public static string GetName() {
      return "Name";
    }
    protected NameProperty() : base(GetName(), MaxMaterialBindingsResources.GetString("NameProperty")) { }

    protected override object DoGetValue(TraversalBaseNode component) {
      return new SortableName(component.GetName());
    }

    protected override void DoSetValue(TraversalBaseNode component, object value) {
      // A read-only node ignores the write before any undo record is made.
      if (component.IsNameReadonly()) {
	return;
      }

      // Category nodes are renamed without an undo record. Every other node first registers a
      // restore object with UndoablePropertyDecorator, before the name changes.
      ITraversalCategoryNode traversalCategoryNode = null;
      traversalCategoryNode = component as ITraversalCategoryNode;
      if (null == traversalCategoryNode) {
	UndoablePropertyDecorator.PutValueRestoreObject(component, this);
      }

      component.SetName(value.ToString());
    }
  }
}
