/*
 * Holds one traversal option, whether empty maps are traversed; it starts false and can be changed
 * through TraversalEmptyMaps.
 */
using ManagedServices;

namespace MaxMaterialBindings {
  public class MaterialTraversalBasePolicy {
    public MaterialTraversalBasePolicy() {
      mTraversalEmptyMaps = false;
    }

    public bool TraversalEmptyMaps {
      get {
	return mTraversalEmptyMaps;
      }
      set {
	mTraversalEmptyMaps = value;
      }
    }

    private bool mTraversalEmptyMaps;
  }
}
