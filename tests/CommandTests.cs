/*
 * Tests the explorer's material commands against the host scene that HostScene and TestScene
 * build. Each test gets a command from its Create factory and sets its Explorer to a
 * TestScene.Choose selection before it calls IsValid or Execute. It then reads the result back
 * from HostScene or from MaxscriptSDK.ExecutedCommands. HostScene is reached through static calls,
 * so values set in one test, such as the browser pick, stay in place for later tests unless the
 * test resets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ExplorerFramework;
using ManagedServices;
using MaxSDK;
using Xunit;

namespace MaxMaterialBindings.Tests {
  public unsafe class CommandTests {
    [Fact]
    public void AssignMaterialGivesItToTheViewportSelection() {
      TestScene scene = new TestScene();
      // All three nodes start with no material (IntPtr.Zero), and the plane stays unselected, so
      // the final check shows that only the selected nodes receive Sub.
      IntPtr first = HostScene.NewNode("Box", IntPtr.Zero), second = HostScene.NewNode("Sphere", IntPtr.Zero), other = HostScene.NewNode("Plane", IntPtr.Zero);
      HostScene.Select(first, second);
      Command command = AssignMaterialToViewportSelectionCommand.Create();
      // Choose makes a new Explorer whose selection is the Sub material node alone, and the
      // command takes its material from that selection.
      command.Explorer = TestScene.Choose(scene.Node("Sub"));
      Assert.True(command.IsValid());
      command.Execute();
      Assert.Equal(new[] { scene.Sub, scene.Sub, IntPtr.Zero }, new[] { first, second, other }.Select(HostScene.GetNodeMaterial));
    }

    [Fact]
    public void SingleSelectionCommandsNeedOneMaterialNode() {
      TestScene scene = new TestScene();
      // The commands are split by what a single chosen node may be: the assign command accepts
      // only a material, and the other three also accept a map.
      Command[] materialCommands = { AssignMaterialToViewportSelectionCommand.Create() };
      // The zero window handle and the title given here do not change validity.
      Command[] materialOrMapCommands = { SelectObjectByMaterialCommand.Create(), PutMaterialToUserLibraryCommand.Create(IntPtr.Zero, "Explorer"), ChangeMaterialMapTypeCommand.Create() };
      foreach (Command command in materialCommands.Concat(materialOrMapCommands)) {
        // Validity needs exactly one chosen node: none fails and two fail, while one material
        // passes; a lone map passes only for the commands in materialOrMapCommands.
        command.Explorer = TestScene.Choose();
        Assert.False(command.IsValid());
        command.Explorer = TestScene.Choose(scene.Node("Sub"), scene.Node("Root"));
        Assert.False(command.IsValid());
        command.Explorer = TestScene.Choose(scene.Node("Sub"));
        Assert.True(command.IsValid());
        command.Explorer = TestScene.Choose(scene.Node("Texture"));
        Assert.Equal(materialOrMapCommands.Contains(command), command.IsValid());
      }
      // A new command whose Explorer was never set reports invalid.
      Assert.False(ChangeMaterialMapTypeCommand.Create().IsValid());
    }

    [Fact]
    public void SelectObjectsByMaterialSelectsExactlyItsObjects() {
      TestScene scene = new TestScene();
      // Box and plane use Sub and the sphere uses Root; selecting the sphere first shows that
      // Execute replaces the selection rather than adding to it.
      IntPtr box = HostScene.NewNode("Box", scene.Sub), sphere = HostScene.NewNode("Sphere", scene.Root), plane = HostScene.NewNode("Plane", scene.Sub);
      HostScene.Select(sphere);
      Command command = SelectObjectByMaterialCommand.Create();
      command.Explorer = TestScene.Choose(scene.Node("Sub"));
      command.Execute();
      Assert.Equal(new[] { true, false, true }, new[] { box, sphere, plane }.Select(HostScene.IsSelected));
    }

    [Fact]
    public void ChangeTypeReplacesTheMaterialEverywhereKeepingItsName() {
      TestScene scene = new TestScene();
      IntPtr box = HostScene.NewNode("Box", scene.Sub);
      Command command = ChangeMaterialMapTypeCommand.Create();
      command.Explorer = TestScene.Choose(scene.Node("Sub"));

      // A null pick stands for the browser returning no choice, and Execute then leaves the box's
      // material as it was.
      HostScene.SetBrowserPick(null);
      command.Execute();
      Assert.Equal(scene.Sub, HostScene.GetNodeMaterial(box));

      // With "Blend" picked, the new material replaces Sub both on the box and in Root's
      // sub-material slot 0, and it keeps the name "Sub".
      HostScene.SetBrowserPick("Blend");
      command.Execute();
      IntPtr replacement = HostScene.GetNodeMaterial(box);
      Assert.NotEqual(scene.Sub, replacement);
      Assert.Equal(replacement, HostScene.GetSubMaterial(scene.Root, 0));
      Assert.Equal("Blend", HostScene.GetTypeName(replacement));
      Assert.Equal("Sub", HostScene.GetName(replacement));
      // The pick is reset because HostScene keeps it for later tests.
      HostScene.SetBrowserPick(null);
    }

    [Fact]
    public void DeleteEmptiesTheChosenSlotsOnlyWhenAllAreSubNodes() {
      TestScene scene = new TestScene();
      Command command = DeleteSubMtlBaseCommand.Create();
      // Root has no parent slot, so a selection that holds it is invalid, and Execute on that
      // selection leaves Texture in Root's map slot 0.
      command.Explorer = TestScene.Choose(scene.Node("Texture"), scene.Node("Root"));
      Assert.False(command.IsValid());
      command.Execute();
      Assert.Equal(scene.TextureMap, HostScene.GetMap(scene.Root, 0));

      // Texture sits in Root's map slot 0 and XRef in Root's sub-material slot 1; Execute empties
      // exactly these two, and Sub stays in slot 0.
      command.Explorer = TestScene.Choose(scene.Node("Texture"), scene.Node("XRef"));
      Assert.True(command.IsValid());
      command.Execute();
      Assert.Equal(IntPtr.Zero, HostScene.GetMap(scene.Root, 0));
      Assert.Equal(IntPtr.Zero, HostScene.GetSubMaterial(scene.Root, 1));
      Assert.Equal(scene.Sub, HostScene.GetSubMaterial(scene.Root, 0));
    }

    [Fact]
    public void DepthComparerPutsTheDeepestNodeFirst() {
      // With empty maps walked, walked[0] is Root at depth 0 and walked[2] is Sub's empty map slot
      // at depth 2 (Root, Sub, None), the only node that deep; ToList copies the list, so walked
      // keeps its order.
      List<TraversalNode> walked = new TestScene().Walk(true);
      List<TraversalNode> sorted = walked.ToList();
      sorted.Sort(new TraversalNodeDepthComparer());
      Assert.Same(walked[2], sorted[0]);
      Assert.Same(walked[0], sorted[sorted.Count - 1]);
    }

    [Fact]
    public void PutToUserLibraryHandsOverTheMaterialWindowAndTitle() {
      TestScene scene = new TestScene();
      // The window handle 42 and the title are fixed at creation, and the host must receive them
      // unchanged.
      Command command = PutMaterialToUserLibraryCommand.Create(new IntPtr(42), "Material Explorer");
      command.Explorer = TestScene.Choose(scene.Node("Sub"));
      command.Execute();
      Assert.Equal(scene.Sub, HostScene.GetUserLibrary().Last());
      Assert.Equal("Material Explorer", HostScene.GetUserLibraryTitle());
      Assert.Equal(new IntPtr(42), HostScene.GetUserLibraryWindow());
    }

    [Fact]
    public void MaxscriptCommandsHandTheirLineToTheHost() {
      // Each command is paired with the exact MAXScript line it must pass to the host.
      var commands = new[] {
        Tuple.Create(CleanMultiMaterialsCommand.Create(), "MMClean.MMCleanInterface.fixAll prompt:true"),
        Tuple.Create(InstanceDuplicateMapsCommand.Create(), "Instance_Duplicate_Maps.InstanceDuplMapInterface.fixMapAll prompt:true"),
        Tuple.Create(ShowBitmapPathEditorCommand.Create(), "Bitmap_Photometric_Paths.RefCheckInterface.ShowBitmapPathEditor()"),
        Tuple.Create(ShowBitmapProxiesSetupCommand.Create(), "BitmapProxyMgr.ShowConfigDialog()"),
        Tuple.Create(SaveSceneMaterialsCommand.Create(), "(local f = getSaveFileName types:\"Material Libraries (*.mat)|*.mat|\"; if f != undefined do saveTempMaterialLibrary sceneMaterials f)") };
      foreach (var command in commands) {
        Assert.True(command.Item1.IsValid());
        command.Item1.Execute();
        // Checking the last recorded line after each Execute ties that line to the command that
        // just ran.
        Assert.Equal(command.Item2, MaxscriptSDK.ExecutedCommands.Last());
      }
    }
  }
}
