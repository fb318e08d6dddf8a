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

    /// <summary>
    /// The material's effects channel ID, 0 for a node without a material.
    /// </summary>
    protected override unsafe uint DoGetValue(TraversalBaseNode component) {
      TraversalMaterialBaseNode materialNode = component as TraversalMaterialBaseNode;
      if (null == materialNode || null == materialNode.GetMaterial()) {
	return 0;
      }
      return Module1.MtlBaseGetEffectsChannel(materialNode.GetMaterial());
    }

    protected override unsafe void DoSetValue(TraversalBaseNode component, uint value) {
      TraversalMaterialBaseNode materialNode = component as TraversalMaterialBaseNode;
      if (null != materialNode && null != materialNode.GetMaterial()) {
	Module1.MtlBaseSetEffectsChannel(materialNode.GetMaterial(), value);
      }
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
