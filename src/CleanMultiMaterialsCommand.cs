/*
 * Command that is always valid and does not use the explorer's selection. When run, it passes the
 * whole job to one MAXScript interface call with prompt:true.
 */
using System;
using ManagedServices;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  public class CleanMultiMaterialsCommand : MaterialExplorerBaseCommand {
    public static Command Create() {
      Command command = new CleanMultiMaterialsCommand();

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
      // The script's result or failure is not inspected here.
      MaxscriptSDK.ExecuteMaxscriptCommand("MMClean.MMCleanInterface.fixAll prompt:true");
    }

    private CleanMultiMaterialsCommand() {
    }

    private static String sName = MaxMaterialBindingsResources.GetString("CleanMultiMaterialsCommandName");
  }
}
