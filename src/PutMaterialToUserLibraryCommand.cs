using System;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;
using ManagedServices;
using System.Runtime.InteropServices;

namespace MaxMaterialBindings {
  /// <summary>
  /// Add the assigned material to the User Material Library UI command.
  /// </summary>
  public class PutMaterialToUserLibraryCommand : MaterialExplorerBaseCommand {
    /// <summary>
    /// Constructor
    /// </summary>
    public static Command Create(IntPtr hWnd, string materialExplorerTitle) {
      Command command = new PutMaterialToUserLibraryCommand(hWnd, materialExplorerTitle);

      return command;
    }

    // Command

    /// <returns>
    /// The name of this command
    /// </returns>
    public override String Name {
      get {
	return sName;
      }
    }

    /// <summary>
    /// Valid only when exactly one node is selected and it is a material node.
    /// </summary>
    public override bool IsValid() {
      if (null != GetSingleSelectedMaterialNode()) {
	return true;
      } else {
	return false;
      }
    }

    /// <summary>
    /// Adds the chosen material to the host's user material library, handing over the explorer's
    /// window and title.
    /// </summary>
    public override unsafe void Execute() {
      TraversalMaterialBaseNode materialNode = GetSingleSelectedMaterialNode();
      if (null == materialNode) {
	return;
      }

      IntPtr title = Marshal.StringToHGlobalAnsi(mMaterialExplorerTitle);
      Module1.PutMtlToUserLibrary(materialNode.GetMaterial(), mHwnd, (sbyte*)title);
      Marshal.FreeHGlobal(title);
    }

    // Private Construction

    private unsafe PutMaterialToUserLibraryCommand(IntPtr hWnd, string materialExplorerTitle) {
      // The window handle is stored as a raw pointer, so the window must outlive this command.
      mHwnd = (HWND__*)hWnd.ToPointer();
      mMaterialExplorerTitle = materialExplorerTitle;
    }

    // Private Member variables
    unsafe private HWND__* mHwnd;
    string mMaterialExplorerTitle;

    // Private Member constants
    private static string sName = MaxMaterialBindingsResources.GetString("PutMaterialToUserLibararyCommandName");
  }
}
