/*
 * Tests the explorer's material nodes as a SelectedMaterialTraversal produces them from TestScene:
 * the order, kind and slot of each walked node, equality by path, renaming, thumbnail caching and
 * the per-node predicates. One test drives the native comparer's entry tables directly through
 * Module1, constructing them before use and destroying them at the end. TestScene.Node walks the
 * scene again on each call, so every lookup returns a new node object.
 */
using System;
using System.Linq;
using ExplorerFramework;
using ManagedServices;
using MaxSDK;
using Xunit;

namespace MaxMaterialBindings.Tests {
  public unsafe class NodeTests {
    [Fact]
    public void CommandNamesAndIconsComeFromTheResources() {
      Assert.Equal("Clean Multi-Materials...", CleanMultiMaterialsCommand.Create().Name);
      // A node with a null material and slot 0 is enough for the built-in thumbnail, so no host
      // material is needed.
      TraversalMaterialNode node = new TraversalMaterialNode(null, 0);
      Assert.Equal(16, node.GetBuiltInThumbnail().Image.Width);
      // Material and map nodes do not share one thumbnail object.
      Assert.NotSame(node.GetBuiltInThumbnail(), new TraversalTexmapNode(null, 0).GetBuiltInThumbnail());
    }

    [Fact]
    public void TraversalGivesSubMaterialsThenMapsWithTheirSlots() {
      TestScene scene = new TestScene();
      // Each node is reduced to its type name, its name, its parent's name and its slot, so one
      // comparison fixes order, kind and place.
      var walked = scene.Walk().Cast<TraversalMaterialBaseNode>()
        .Select(n => Tuple.Create(n.GetType().Name, n.GetName(), n.ParentNode == null ? null : ((TraversalMaterialBaseNode)n.ParentNode).GetName(), n.SubIndexInParent));
      // Root comes first with slot -1, then its sub-materials by slot (Sub 0, XRef 1), then its
      // maps by slot (Texture 0, Environment 2); Root's empty map slot 1 is left out.
      Assert.Equal(new[] {
        Tuple.Create("TraversalMaterialNode", "Root", (string)null, -1),
        Tuple.Create("TraversalMaterialNode", "Sub", "Root", 0),
        Tuple.Create("TraversalXrefMaterialNode", "XRef", "Root", 1),
        Tuple.Create("TraversalTexmapNode", "Texture", "Root", 0),
        Tuple.Create("TraversalTexmapNode", "Environment", "Root", 2) }, walked);

      var withEmptyMaps = scene.Walk(true).Cast<TraversalMaterialBaseNode>().Select(n => n.GetName() + "@" + n.SubIndexInParent);
      // With empty maps, each empty slot becomes a node named "None" right where it falls: Sub's
      // slot 0 directly after Sub, and Root's slot 1 between Texture and Environment.
      Assert.Equal(new[] { "Root@-1", "Sub@0", "None@0", "XRef@1", "Texture@0", "None@1", "Environment@2" }, withEmptyMaps);
    }

    [Fact]
    public void NodesAreEqualByTheirPathOfMaterialsAndSlots() {
      TestScene scene = new TestScene();
      TraversalMaterialBaseNode texture = scene.Node("Texture");
      TraversalMaterialBaseNode sameTexture = scene.Node("Texture");
      Assert.NotSame(texture, sameTexture);
      Assert.Equal(texture, sameTexture);
      Assert.Equal(texture.GetHashCode(), sameTexture.GetHashCode());

      // The same map in another slot, and under another parent material, is another node.
      HostScene.SetMap(scene.Root, 1, scene.TextureMap);
      HostScene.SetMap(scene.Sub, 0, scene.TextureMap);
      var textures = scene.Walk().Where(n => ((TraversalMaterialBaseNode)n).GetName() == "Texture").ToList();
      Assert.Equal(3, textures.Count);
      Assert.Equal(3, textures.Distinct().Count());
      // A clone does not count as equal to the node it came from.
      Assert.False(texture.Equals(texture.Clone()));
      Assert.False(texture.Equals(null));

      // Objects nodes hold no material: any two are equal and hash alike.
      Assert.Equal(new TraversalObjectsNode(), new TraversalObjectsNode());
      Assert.Equal(new TraversalObjectsNode().GetHashCode(), new TraversalObjectsNode().GetHashCode());
    }

    [Fact]
    public void CompareEntriesOrdersByEntryThenPutsAStrictPrefixFirst() {
      NativeMaterialNodeComparer shorter, longer;
      // Both entries point at material 8 and differ only in slot, 1 against 2.
      NativeMaterialNodeComparer.Entry first = new NativeMaterialNodeComparer.Entry { mMaterial = (MtlBase*)8, mSubIndex = 1 };
      NativeMaterialNodeComparer.Entry second = new NativeMaterialNodeComparer.Entry { mMaterial = (MtlBase*)8, mSubIndex = 2 };
      // The tables are constructed before any insert, and the DestroyComparer calls at the end
      // release them.
      Module1.EntryTabConstruct(&shorter.mEntries);
      Module1.EntryTabConstruct(&longer.mEntries);
      Module1.EntryTabInsert(&shorter.mEntries, 0, &first, 1);
      Module1.EntryTabInsert(&longer.mEntries, 0, &first, 1);
      Module1.EntryTabInsert(&longer.mEntries, 1, &second, 1);
      // shorter is [first] and longer is [first, second], so shorter is a strict prefix: -1 one
      // way, 1 the other, and 0 against itself.
      Assert.Equal(-1, Module1.CompareEntries(&shorter, &longer));
      Assert.Equal(1, Module1.CompareEntries(&longer, &shorter));
      Assert.Equal(0, Module1.CompareEntries(&longer, &longer));

      // A differing entry decides before the length does.
      Module1.EntryTabInsert(&shorter.mEntries, 1, &second, 1);
      // shorter is now [second, first, second], and its first entry (slot 2) outranks longer's
      // first (slot 1), which gives 1.
      Module1.EntryTabInsert(&shorter.mEntries, 0, &second, 1);
      Assert.Equal(1, Module1.CompareEntries(&shorter, &longer));
      Module1.DestroyComparer(&shorter, 0u);
      Module1.DestroyComparer(&longer, 0u);
    }

    [Fact]
    public void RenamingAMaterialNodeRenamesTheHostMaterial() {
      TestScene scene = new TestScene();
      scene.Node("Sub").SetName("Brick");
      Assert.Equal("Brick", HostScene.GetName(scene.Sub));
    }

    [Fact]
    public void ThumbnailsAreRenderedThenFetchedFromTheCache() {
      TraversalMaterialBaseNode node = new TestScene().Node("Sub");
      // The cache is empty until a render, and rendering at Large stores a 32-pixel-high icon only
      // under Large; Small stays empty.
      Assert.Null(node.QuickFetchThumbnail(ThumbnailIconType.Large));
      CSharpUtilities.MultiIcon rendered = node.RenderThumbnailIcon(ThumbnailIconType.Large);
      Assert.Equal(32, rendered.Image.Height);
      Assert.Same(rendered, node.QuickFetchThumbnail(ThumbnailIconType.Large));
      Assert.Null(node.QuickFetchThumbnail(ThumbnailIconType.Small));
      // Discarding the cache and dropping references releases what the render held.
      node.DiscardCachedThumbnail();
      node.DropReferences();
    }

    [Fact]
    public void DirtyAllKeepsTheIconsOfEveryEntry() {
      CachedThumbnailIconSet icons = new CachedThumbnailIconSet();
      CSharpUtilities.MultiIcon icon = new CSharpUtilities.MultiIcon(null);
      icons.SetIcon(ThumbnailIconType.Small, icon);
      icons.SetIcon(ThumbnailIconType.Large, icon);
      // DirtyAll marks every entry dirty but keeps its icon.
      icons.DirtyAll();
      Assert.True(icons.TryGetIcon(ThumbnailIconType.Small).IsDirty);
      Assert.True(icons.TryGetIcon(ThumbnailIconType.Large).IsDirty);
      Assert.Same(icon, icons.TryGetIcon(ThumbnailIconType.Large).Icon);
    }

    [Fact]
    public void PredicatesAndWrappedTypesFollowTheWalk() {
      var walked = new TestScene().Walk(true);
      // Only the root, walked[0], counts as the topmost material.
      Assert.Equal(new[] { true, false, false, false, false, false, false }, walked.Select(IsTopmostMaterialNodePredicate.Evaluate));
      // In walk order the materials yield one value, the maps another, and the empty "None" slots
      // 0.
      Assert.Equal(new uint[] { 3072, 3072, 0, 3072, 3088, 0, 3088 }, walked.Select(MaterialUtilities.GetWrappedMtlType));
      // Maps and empty map slots both count as maps.
      Assert.Equal(new[] { false, false, true, false, true, true, true }, walked.Select(IsTexmapPredicate.Evaluate));
      // walked[5] is Root's empty slot 1, and its topmost material ancestor is Root.
      Assert.Same(walked[0], MaterialUtilities.FindTopmostMaterialAncestor(walked[5]));
    }
  }
}
