using System;
using System.Collections.Generic;
using System.Linq;
using ExplorerFramework;
using MaxSDK;

namespace MaxMaterialBindings.Tests {
  /// <summary>
  /// A material with a sub-material (that has one empty map slot), an xref sub-material, a
  /// texture map, an empty map slot and an environment map, walked as the explorer walks it.
  /// </summary>
  internal unsafe class TestScene {
    public readonly IntPtr Root = HostScene.NewMaterial("Multi", "Root", 2, 3);
    public readonly IntPtr Sub = HostScene.NewMaterial("Standard", "Sub", 0, 1);
    public readonly IntPtr XRef = HostScene.NewXRefMaterial("XRef");
    public readonly IntPtr TextureMap = HostScene.NewMap("Bitmap", "Texture", IParamMap2Interface.MapSlotType.MAPSLOT_TEXTURE);
    public readonly IntPtr EnvironmentMap = HostScene.NewMap("Gradient", "Environment", IParamMap2Interface.MapSlotType.MAPSLOT_ENVIRON);

    public TestScene() {
      HostScene.SetSubMaterial(Root, 0, Sub);
      HostScene.SetSubMaterial(Root, 1, XRef);
      HostScene.SetMap(Root, 0, TextureMap);
      HostScene.SetMap(Root, 2, EnvironmentMap);
    }

    public List<TraversalNode> Walk(bool emptyMaps = false) {
      SelectedMaterialTraversal traversal = new SelectedMaterialTraversal();
      traversal.SelectedTraversalPolicy.TraversalEmptyMaps = emptyMaps;
      traversal.SetRootNode(new TraversalMaterialNode((MtlBase*)Root, -1));
      return traversal.Traverse();
    }

    /// <summary>
    /// The walked node of the given name.
    /// </summary>
    public TraversalMaterialBaseNode Node(string name) {
      return Walk().Cast<TraversalMaterialBaseNode>().Single(node => node.GetName() == name);
    }

    public static Explorer Choose(params TraversalNode[] nodes) {
      Explorer explorer = new Explorer();
      explorer.SelectNodes(nodes);
      return explorer;
    }
  }
}
