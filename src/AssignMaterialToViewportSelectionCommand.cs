using System;
using System.Text;
using ExplorerFramework;
using CSharpUtilities;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Command that is never cancelable. It has a private constructor, so it is built only through
  /// Create.
  /// </summary>
  public class AssignMaterialToViewportSelectionCommand : Command {
    /// <summary>
    /// Constructor
    /// </summary>
    public static Command Create() {
      Command command = new AssignMaterialToViewportSelectionCommand();

      return command;
    }

    // Command

    /// <returns>
    /// The name of this command
    /// </returns>
    public override String Name {
      get {
	return kName;
      }
    }

    /// <returns>
    /// The cancelable state 
    /// </returns>
    public override bool Cancelable {
      get {
	bool cancelable = false;

	return cancelable;
      }
    }

    // Member methods

    /// <summary>
    /// Attempts to cancel the execution of this command.
    /// </summary>
    public override void Cancel() {
    }

    // Construction

    private AssignMaterialToViewportSelectionCommand() {
    }

    // Member variables

    private static readonly String kName = MaxMaterialBindingsResources.GetString("AssignMaterialToViewportSelectionCommandName");
  }
}
