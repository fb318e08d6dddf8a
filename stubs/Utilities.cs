// Stand-in for the host's utility assemblies (namespaces CSharpUtilities and CollectionFramework):
// only the members that the material bindings call.
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using ExplorerFramework;

namespace CSharpUtilities {
  /// <summary>
  /// An icon for the explorer's tree and toolbars.
  /// </summary>
  public class MultiIcon {
    public MultiIcon(Image image) {
      Image = image;
    }

    public Image Image { get; private set; }
  }

  /// <summary>
  /// A resource manager over an assembly's string table that also loads the assembly's images,
  /// embedded as "key.png" (icons as "key.ico").
  /// </summary>
  public class ExtendedResourceManager : ResourceManager {
    public ExtendedResourceManager(Type resourceSource) : base(resourceSource) {
    }

    public Image GetImage(String key) {
      return Image.FromStream(GetEmbeddedStream(key + ".png"));
    }

    public Icon GetIcon(String key) {
      return new Icon(GetEmbeddedStream(key + ".ico"));
    }

    public MultiIcon GetMultiIcon(String key) {
      return new MultiIcon(GetImage(key));
    }

    private Stream GetEmbeddedStream(String name) {
      Stream stream = MainAssembly.GetManifestResourceStream(name);
      if (null == stream) {
	throw new MissingManifestResourceException(name);
      }
      return stream;
    }
  }
}

namespace CollectionFramework {
  /// <summary>
  /// A column whose values have bounds that depend on the node.
  /// </summary>
  public interface IBounded {
    object GetMaximumBound(TraversalNode node);
    object GetMinimumBound(TraversalNode node);
  }
}
