// Does the host application's part: builds a small scene in the host stand-ins, then runs every
// command, column and node of the material bindings through their own classes and prints what
// came back.
using System;
using System.ComponentModel;
using System.Linq;
using ExplorerFramework;
using ManagedServices;
using MaxMaterialBindings;
using MaxSDK;

/// <summary>
/// Builds one scene and runs every binding against it, so each step sees what the earlier steps
/// changed: Ground's material, the selection, Wall's slots and the user library.
/// </summary>
unsafe class Program {
  static void Main() {
    IntPtr brick = HostScene.NewMaterial("Standard", "Brick", 0, 3);
    IntPtr diffuse = HostScene.NewMap("Bitmap", "Brick Diffuse", IParamMap2Interface.MapSlotType.MAPSLOT_TEXTURE);
    IntPtr reflection = HostScene.NewMap("Gradient", "Sky Reflection", IParamMap2Interface.MapSlotType.MAPSLOT_ENVIRON);
    HostScene.SetMap(brick, 0, diffuse);
    HostScene.SetMap(brick, 2, reflection);
    IntPtr wall = HostScene.NewMaterial("Multi", "Wall", 2, 0);
    HostScene.SetSubMaterial(wall, 0, brick);
    HostScene.SetSubMaterial(wall, 1, HostScene.NewXRefMaterial("Library Plaster"));
    IntPtr house = HostScene.NewNode("House", wall), shed = HostScene.NewNode("Shed", brick), ground = HostScene.NewNode("Ground", IntPtr.Zero);
    HostScene.Select(ground);

    // The selected-material traversal, with empty map slots shown.
    SelectedMaterialTraversal traversal = new SelectedMaterialTraversal();
    // With empty maps on, Brick's unfilled map slot 1 becomes a map node with a null map, between
    // Brick Diffuse (slot 0) and Sky Reflection (slot 2).
    traversal.SelectedTraversalPolicy.TraversalEmptyMaps = true;
    // Children get slot numbers from 0 as sub-indices, so -1 marks the root as filling no slot.
    traversal.SetRootNode(new TraversalMaterialNode((MtlBase*)wall, -1));
    // Expected depth-first order: Wall, Brick, Brick Diffuse, the empty slot, Sky Reflection,
    // Library Plaster.
    var nodes = traversal.Traverse().Cast<TraversalMaterialBaseNode>().ToList();
    foreach (TraversalMaterialBaseNode node in nodes) {
      TraversalMaterialBaseNode parent = node.ParentNode as TraversalMaterialBaseNode;
      Console.WriteLine("node {0} '{1}' parent '{2}' slot {3} type {4} thumbnail {5}px topmost {6}", node.GetType().Name, node.GetName(),
                        parent == null ? "" : parent.GetName(), node.SubIndexInParent, MaterialUtilities.GetWrappedMtlType(node),
                        node.RenderThumbnailIcon(ThumbnailIconType.Small).Image.Width, IsTopmostMaterialNodePredicate.Evaluate(node));
    }
    // First throws when no node has the wanted name.
    Func<string, TraversalMaterialBaseNode> find = wanted => nodes.First(node => node.GetName() == wanted);
    // The second Traverse builds new node objects, so this compares Brick nodes from two separate
    // walks rather than the same object.
    Console.WriteLine("equal paths: {0}", find("Brick").Equals(traversal.Traverse().First(node => node.Equals(find("Brick")))));

    // The columns.
    PropertyDescriptor name = NameProperty.Create();
    // Undo below runs only the newest recorded group, so the second print shows whether this
    // rename was recorded.
    name.SetValue(find("Brick"), "Red Brick");
    Console.WriteLine("renamed: host name '{0}'", HostScene.GetName(brick));
    UndoSystem.Undo();
    Console.WriteLine("undone: host name '{0}'", HostScene.GetName(brick));
    PropertyDescriptor materialID = MaterialIDProperty.Create();
    // SetValue casts the boxed value to the column's value type, so it must be boxed as exactly
    // that type.
    materialID.SetValue(find("Brick"), 7u);
    Console.WriteLine("material ID: {0}", materialID.GetValue(find("Brick")));
    MappingChannelProperty.Create().SetValue(find("Brick Diffuse"), 3);
    // Brick wraps a material, not a map, so GetMapCoordinates gives null and the third value is
    // the none channel.
    Console.WriteLine("mapping channel: {0}, map channel: {1}, on a material: {2}", MappingChannelProperty.Create().GetValue(find("Brick Diffuse")),
                      MapChannelProperty.Create().GetValue(find("Brick Diffuse")), MappingChannelProperty.Create().GetValue(find("Brick")));
    PropertyDescriptor uv = UVCoordinatesProperty.Create();
    IComboBoxDataSource choices = (IComboBoxDataSource)uv.GetValue(find("Brick Diffuse"));
    // DoSetValue acts only on a UVCoordinatesDescription and a node with map coordinates; anything
    // else is ignored.
    uv.SetValue(find("Brick Diffuse"), choices.Cast<object>().Last());
    // Sky Reflection sits in an environment slot, so its coordinates are an environment value
    // rather than a texture one.
    Console.WriteLine("uv choices: {0}; now '{1}'; environment map: '{2}'", string.Join(", ", choices.Cast<object>()),
                      uv.GetValue(find("Brick Diffuse")), uv.GetValue(find("Sky Reflection")));

    // The commands, each with the nodes chosen in the explorer.
    Run(AssignMaterialToViewportSelectionCommand.Create(), find("Brick"));
    Console.WriteLine("  Ground now uses '{0}'", HostScene.GetName(HostScene.GetNodeMaterial(ground)));
    Run(SelectObjectByMaterialCommand.Create(), find("Brick"));
    Console.WriteLine("  selected: House {0}, Shed {1}, Ground {2}", HostScene.IsSelected(house), HostScene.IsSelected(shed), HostScene.IsSelected(ground));
    // Without a pick the browser would cancel and the change-type command would replace nothing.
    HostScene.SetBrowserPick("Blend");
    Run(ChangeMaterialMapTypeCommand.Create(), find("Brick"));
    IntPtr changed = HostScene.GetSubMaterial(wall, 0);
    // Shed used the old Brick directly, so this shows whether the replacement reached every user,
    // not just Wall's slot.
    Console.WriteLine("  Wall slot 0 is now a {0} named '{1}', used by Shed: {2}", HostScene.GetTypeName(changed), HostScene.GetName(changed), HostScene.GetNodeMaterial(shed) == changed);
    // Wall is the root and has no material parent, unlike Library Plaster, which fills Wall's slot
    // 1.
    Run(DeleteSubMtlBaseCommand.Create(), find("Wall"));
    Run(DeleteSubMtlBaseCommand.Create(), find("Library Plaster"));
    Console.WriteLine("  Wall slot 1 empty: {0}", HostScene.GetSubMaterial(wall, 1) == IntPtr.Zero);
    Run(PutMaterialToUserLibraryCommand.Create(new IntPtr(1), "Material Explorer"), find("Wall"));
    Console.WriteLine("  user library: {0} material(s), last '{1}' from '{2}'", HostScene.GetUserLibrary().Length, HostScene.GetName(HostScene.GetUserLibrary().Last()), HostScene.GetUserLibraryTitle());
    // These run with no chosen nodes; Last throws if a command hands MaxscriptSDK no line.
    foreach (Command command in new[] { SaveSceneMaterialsCommand.Create(), CleanMultiMaterialsCommand.Create(), InstanceDuplicateMapsCommand.Create(),
                                        ShowBitmapPathEditorCommand.Create(), ShowBitmapProxiesSetupCommand.Create() }) {
      Run(command);
      Console.WriteLine("  MAXScript: {0}", MaxscriptSDK.ExecutedCommands.Last());
    }
  }

  static void Run(Command command, params TraversalNode[] chosen) {
    // A new explorer per run keeps one command's chosen nodes from leaking into the next.
    Explorer explorer = new Explorer();
    explorer.SelectNodes(chosen);
    // The explorer must be set before IsValid, since a command reads the chosen nodes from it.
    command.Explorer = explorer;
    bool valid = command.IsValid();
    if (valid) {
      command.Execute();
    }
    Console.WriteLine("command '{0}': valid {1}{2}", command.Name, valid, valid ? ", executed" : ", not executed");
  }
}
