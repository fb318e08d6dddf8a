using System;
using ManagedServices;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  /// <summary>
  /// Always valid. It asks the host, through MAXScript, to save the scene's materials as a
  /// material library.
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

    public override void Execute() {
      MaxscriptSDK.ExecuteMaxscriptCommand("(local f = getSaveFileName types:\"Material Libraries (*.mat)|*.mat|\"; if f != undefined do saveTempMaterialLibrary sceneMaterials f)");
    }

    private SaveSceneMaterialsCommand() {
    }

    private static String sName = MaxMaterialBindingsResources.GetString("SaveSceneMaterialsCommandName");
  }
}
