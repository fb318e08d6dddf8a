// Stand-in for the host's managed services (namespace ManagedServices): its MAXScript engine, its
// undo system and its thumbnail renderer, each as plain as the material bindings allow.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ManagedServices {
  /// <summary>
  /// The MAXScript engine: keeps each line it is handed, in order, instead of running it.
  /// </summary>
  public static class MaxscriptSDK {
    private static readonly List<string> sExecutedCommands = new List<string>();

    public static void ExecuteMaxscriptCommand(string command) {
      sExecutedCommands.Add(command);
    }

    public static IList<string> ExecutedCommands {
      get { return sExecutedCommands.AsReadOnly(); }
    }
  }

  /// <summary>
  /// The undo system: records restore actions, grouped between Begin and Accept (a record made
  /// outside a group is a group of its own), and Undo runs the newest group's, newest first. What
  /// an undo itself would record is not recorded.
  /// </summary>
  public static class UndoSystem {
    private static readonly List<List<Action>> sGroups = new List<List<Action>>();
    private static List<Action> sOpenGroup;
    private static bool sUndoing;

    public static void Begin() {
      sOpenGroup = new List<Action>();
    }

    public static void Accept() {
      if (null != sOpenGroup && 0 < sOpenGroup.Count) {
	sGroups.Add(sOpenGroup);
      }
      sOpenGroup = null;
    }

    public static void Put(Action restore) {
      if (sUndoing) {
	return;
      } else if (null != sOpenGroup) {
	sOpenGroup.Add(restore);
      } else {
	sGroups.Add(new List<Action> { restore });
      }
    }

    /// <summary>
    /// Returns false when there is nothing to undo.
    /// </summary>
    public static bool Undo() {
      if (0 == sGroups.Count) {
	return false;
      }
      List<Action> group = sGroups[sGroups.Count - 1];
      sGroups.RemoveAt(sGroups.Count - 1);
      sUndoing = true;
      try {
	for (int i = group.Count - 1; i >= 0; --i) {
	  group[i]();
	}
      } finally {
	sUndoing = false;
      }
      return true;
    }
  }

  /// <summary>
  /// The host's material preview renderer: gives a blank image of the asked size.
  /// </summary>
  public static class MaterialPreviewRenderer {
    public static Image Render(IntPtr material, int size) {
      return new System.Drawing.Bitmap(size, size);
    }
  }
}
