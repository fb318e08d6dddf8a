using System;
using ManagedServices;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Always valid, with the default execution from its base class.
  /// </summary>
  public class SaveSceneMaterialsCommand : MaterialExplorerBaseCommand {
    public static Command Create() {
      Command command = new SaveSceneMaterialsCommand();

      return command;
    }

    /// <returns>
    /// The name of this command
    /// </returns>
    public override String Name {
      get {
	return sName;
      }
    }

    public override bool IsValid() {
      bool valid = true;
      return valid;
    }

    private SaveSceneMaterialsCommand() {
    }

    private static String sName = MaxMaterialBindingsResources.GetString("SaveSceneMaterialsCommandName");
  }
}
