/*
 * Command that is always valid and does not use the explorer's selection. When run, it hands the
 * work to one MAXScript interface call with prompt:true.
 */
using System;
using ManagedServices;
using CSharpUtilities;
using ExplorerFramework;
using LayoutTransToken = System.UInt64;

namespace MaxMaterialBindings {
  public class InstanceDuplicateMapsCommand : MaterialExplorerBaseCommand {
    public static Command Create() {
      Command command = new InstanceDuplicateMapsCommand();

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
      // The string runs unchanged, and its result is not checked here.
      MaxscriptSDK.ExecuteMaxscriptCommand("Instance_Duplicate_Maps.InstanceDuplMapInterface.fixMapAll prompt:true");
    }

    private InstanceDuplicateMapsCommand() {
    }

    private static String sName = MaxMaterialBindingsResources.GetString("InstanceDuplicateMapsCommandName");
  }
}
