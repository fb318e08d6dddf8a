/*
 * Tests the property descriptors behind the explorer's columns, each created by its Create factory
 * and used on walked TestScene nodes through GetValue and SetValue. Writes go to the host material
 * or map and are read back through HostScene. Where a property has bounds, the test reaches them
 * by casting to IBounded, and UV coordinates come back as an IComboBoxDataSource of choices. Name
 * changes are checked against UndoSystem.Undo.
 */
using System.ComponentModel;
using System.Linq;
using CollectionFramework;
using ManagedServices;
using MaxSDK;
using Xunit;

namespace MaxMaterialBindings.Tests {
  public unsafe class PropertyTests {
    [Fact]
    public void NameRenamesTheMaterialAndUndoRestoresIt() {
      TestScene scene = new TestScene();
      TraversalMaterialBaseNode node = scene.Node("Sub");
      PropertyDescriptor name = NameProperty.Create();
      // The value is read through ToString, so the test does not depend on the object's type.
      Assert.Equal("Sub", name.GetValue(node).ToString());

      name.SetValue(node, "Marble");
      Assert.Equal("Marble", HostScene.GetName(scene.Sub));
      // Undo returns true and sets the name back to "Sub".
      Assert.True(UndoSystem.Undo());
      Assert.Equal("Sub", HostScene.GetName(scene.Sub));

      // A read-only node keeps its name and records nothing.
      name.SetValue(new TraversalObjectsNode(), "Objects");
      Assert.False(UndoSystem.Undo());
    }

    [Fact]
    public void MaterialIDIsSetAndReadInTheHost() {
      TraversalMaterialBaseNode node = new TestScene().Node("Sub");
      PropertyDescriptor materialID = MaterialIDProperty.Create();
      // The ID goes in as a uint and comes back as a boxed uint.
      materialID.SetValue(node, 7u);
      Assert.Equal(7u, materialID.GetValue(node));
      // A map node with a null material reads 0.
      Assert.Equal(0u, materialID.GetValue(new TraversalTexmapNode(null, 0)));
      // The bounds come back as boxed ints, 0 and 15.
      Assert.Equal(new object[] { 0, 15 }, new[] { ((IBounded)materialID).GetMinimumBound(node), ((IBounded)materialID).GetMaximumBound(node) });
    }

    [Fact]
    public void MappingChannelIsAMapsChannelReadByBothChannelProperties() {
      TestScene scene = new TestScene();
      TraversalMaterialBaseNode map = scene.Node("Texture");
      TraversalMaterialBaseNode material = scene.Node("Sub");
      PropertyDescriptor mappingChannel = MappingChannelProperty.Create();
      PropertyDescriptor mapChannel = MapChannelProperty.Create();
      mappingChannel.SetValue(map, 3);
      Assert.Equal(3, mappingChannel.GetValue(map));
      Assert.Equal(3, mapChannel.GetValue(map));

      // On a material, the mapping channel reads 0 while the map channel reads null.
      Assert.Equal(0, mappingChannel.GetValue(material));
      Assert.Null(mapChannel.GetValue(material));
      // Setting through the map channel changes nothing: the map still reads 3.
      mapChannel.SetValue(map, 5);
      Assert.Equal(3, mapChannel.GetValue(map));

      IBounded bounds = (IBounded)mappingChannel;
      // Maps are bounded 1 to 99, materials 0 to 0.
      Assert.Equal(new object[] { 1, 99 }, new[] { bounds.GetMinimumBound(map), bounds.GetMaximumBound(map) });
      Assert.Equal(new object[] { 0, 0 }, new[] { bounds.GetMinimumBound(material), bounds.GetMaximumBound(material) });
    }

    [Fact]
    public void UVCoordinatesOfferTheChoicesOfTheMapsSlotAndSetTheChosenOne() {
      TestScene scene = new TestScene();
      PropertyDescriptor uvCoordinates = UVCoordinatesProperty.Create();
      TraversalMaterialBaseNode texture = scene.Node("Texture");

      IComboBoxDataSource textureChoices = (IComboBoxDataSource)uvCoordinates.GetValue(texture);
      // A texture slot offers these four choices in this order, and the current one is Explicit
      // Map Channel.
      Assert.Equal(new[] { "Explicit Map Channel", "Vertex Color Channel", "Planar from Object XYZ", "Planar from World XYZ" },
                   textureChoices.Cast<object>().Select(choice => choice.ToString()));
      Assert.Equal("Explicit Map Channel", textureChoices.CurrentSelectedObject.ToString());

      IComboBoxDataSource environmentChoices = (IComboBoxDataSource)uvCoordinates.GetValue(scene.Node("Environment"));
      Assert.Equal(new[] { "Spherical Environment", "Cylindrical Environment", "Shrink-wrap Environment", "Screen" },
                   environmentChoices.Cast<object>().Select(choice => choice.ToString()));
      Assert.Equal("None", environmentChoices.ToString());
      // A material offers no choices, and its value shows "None".
      Assert.Equal("None", uvCoordinates.GetValue(scene.Node("Sub")).ToString());
      Assert.Empty((IComboBoxDataSource)uvCoordinates.GetValue(scene.Node("Sub")));

      object planarWorld = textureChoices.Cast<object>().Last();
      // Choosing the last texture choice writes PLANAR_WORLD_XYZ to the host map, and reading
      // again shows it as the current choice.
      uvCoordinates.SetValue(texture, planarWorld);
      Assert.Equal((int)IStdUVGenInterface.UVWSou.PLANAR_WORLD_XYZ, HostScene.GetMapCoordinates(scene.TextureMap));
      Assert.Equal("Planar from World XYZ", ((IComboBoxDataSource)uvCoordinates.GetValue(texture)).CurrentSelectedObject.ToString());
    }

    [Fact]
    public void UVCoordinatesDescriptionsAreEqualByIDOnly() {
      // Equality looks at the ID only, and CompareTo orders by ID, so 1 against 3 gives -1.
      Assert.Equal(new UVCoordinatesDescription(3, "World"), new UVCoordinatesDescription(3, "Other"));
      Assert.NotEqual(new UVCoordinatesDescription(3, "World"), new UVCoordinatesDescription(1, "World"));
      Assert.Equal(-1, new UVCoordinatesDescription(1, "a").CompareTo(new UVCoordinatesDescription(3, "a")));
    }
  }
}
