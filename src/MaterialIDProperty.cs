using System.Text;
using System.ComponentModel;
using ExplorerFramework;
using CollectionFramework;

namespace MaxMaterialBindings {
  public class MaterialIDProperty : GenericPropertyDescriptor<TraversalBaseNode, uint>, IBounded {
    /// <summary>
    /// Construct an instance of this command.
    /// </summary>
    public static PropertyDescriptor Create() {
      PropertyDescriptor propertyCommand = new MaterialIDProperty();
      return propertyCommand;
    }

    /// <summary>
    /// Return the static instance name.
    /// </summary>
    public static string GetName() {
      return "MaterialID";
    }
    
    /// <summary>
    /// Get the maximum bound of the property applied to node's referenced Node.
    /// </summary>
    public virtual object GetMaximumBound(TraversalNode node) {
      return sMaximumMaterialID;
    }
    
    /// <summary>
    /// Get the minimum bound of the property applied to node's referenced Node.
    /// </summary>
    public virtual object GetMinimumBound(TraversalNode node) {
      return sMinimumMaterialID;
    }

    // Constructor

    protected MaterialIDProperty()
      : base( GetName(), MaxMaterialBindingsResources.GetString("MaterialIDProperty") ) { 
    }

    // Maximum bound of allowed Material IDs
    private static int sMaximumMaterialID;
    static MaterialIDProperty() {
      sMinimumMaterialID = 0;
      sMaximumMaterialID = 15;
    }

    // Minimum bound of allowed Material IDs
    private static int sMinimumMaterialID;
  }
}
