using System.Text;

using System.Runtime.InteropServices;

using ExplorerFramework;
using ManagedServices.Dlls.AssetBrowserIFace;
using MaxExplorerBindings;

using ManagedServices;
using System.Windows.Forms;

namespace MaxMaterialBindings
{
    public class SelectObjectByMaterialCommand : MaterialExplorerBaseCommand
    {
        public static Command Create()
        {
            Command command = new SelectObjectByMaterialCommand();
            return command;
        }

        private SelectObjectByMaterialCommand()
        {
            
        }

        /// <summary>
        /// Marshalled as a one-byte boolean for the native caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsValid()
        {
            //only process the single material node
            bool isValid = (null != GetSingleSelectedMaterialNode());

            return isValid;
        }

        public override string Name
        {
            get
            {
                return sName;
            }
        }

        /// <summary>
        /// The name is read from resources once, when the class is first used.
        /// </summary>
        private static string sName = MaxMaterialBindingsResources.GetString("SelectObjectByMaterialCommandName");
    }
}
