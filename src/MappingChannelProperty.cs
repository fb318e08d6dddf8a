using System;
using System.Text;
using System.ComponentModel;
using ExplorerFramework;
using CollectionFramework;
using MaxExplorerBindings;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  public partial class MappingChannelProperty : GenericPropertyDescriptor<TraversalBaseNode, int>, IBounded {
    #region Construction

    public MappingChannelProperty()
      : base(GetName(), MaxMaterialBindingsResources.GetString("MappingChannelProperty")) {
    }

    #endregion

    /// <summary>
    /// Construct an instance of this command.
    /// </summary>
    public static PropertyDescriptor Create() {
      PropertyDescriptor propertyCommand = new MappingChannelProperty();
      return propertyCommand;
    }

    /// <summary>
    /// Return the static instance name.
    /// </summary>
    public static string GetName() {
      return "MappingChannel";
    }

    /// <summary>
    /// Get the maximum bound of the property applied to node's referenced Node.
    /// </summary>
    public virtual object GetMaximumBound(TraversalNode node) {
      TraversalMaterialBaseNode materialNode = null;
      materialNode = node as TraversalMaterialBaseNode;
      if (null == materialNode || sMappingChannelNone == DoGetValue(materialNode)) {
	return sMappingChannelNone;
      } else {
	return sMaximumMappingChannel;
      }
    }

    /// <summary>
    /// Get the minimum bound of the property applied to node's referenced Node.
    /// </summary>
    public virtual object GetMinimumBound(TraversalNode node) {
      TraversalMaterialBaseNode materialNode = null;
      materialNode = node as TraversalMaterialBaseNode;
      if (null == materialNode || sMappingChannelNone == DoGetValue(materialNode)) {
	return sMappingChannelNone;
      } else {
	return sMinimumMappingChannel;
      }
    }

    // Maximum bound of allowed mapping channels
    private static int sMaximumMappingChannel;
    /// <summary>
    /// 0 means no channel, and valid channels run from 1 to 99.
    /// </summary>
    static MappingChannelProperty() {
      sMappingChannelNone = 0;
      sMinimumMappingChannel = 1;
      sMaximumMappingChannel = 99;
    }

    // Minimum bound of allowed mapping channels
    private static int sMinimumMappingChannel;
    private static int sMappingChannelNone;
  }
}
