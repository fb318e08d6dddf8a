/*
 * Gives static access to one ExtendedResourceManager created for the MaxMaterialBindingsResources
 * type. The string, icon, multi-icon and image lookups each forward a key to it. Other classes use
 * it in static field initializers to load command names and node icons.
 */
using System;
using System.Drawing;
using CSharpUtilities;

// Member of the MaxMaterialBindings namespace

namespace MaxMaterialBindings {
  abstract class MaxMaterialBindingsResources {
    public static ExtendedResourceManager GetResourceManager() {
      return sResourceManager;
    }

    public static String GetString(String key) {
      return GetResourceManager().GetString(key);
    }

    public static MultiIcon GetMultiIcon(String key) {
      MultiIcon icons = GetResourceManager().GetMultiIcon(key);
      return icons;
    }

    public static System.Drawing.Icon GetIcon(String key) {
      System.Drawing.Icon icon = GetResourceManager().GetIcon(key);
      return icon;
    }

    public static System.Drawing.Image GetImage(String key) {
      System.Drawing.Image image = GetResourceManager().GetImage(key);
      return image;
    }

    private static ExtendedResourceManager sResourceManager = new ExtendedResourceManager(typeof(MaxMaterialBindingsResources));
  }
}
