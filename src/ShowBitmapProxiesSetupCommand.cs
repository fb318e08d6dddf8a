/*
 * An explorer command, enabled at all times, that hands a MaxScript call to
 * ExecuteMaxscriptCommand to open the bitmap proxy configuration dialog, with its display name
 * taken from resources.
 */
using System.Text;

using System.Runtime.InteropServices;

using ExplorerFramework;
using MaxExplorerBindings;

using ManagedServices;
using System.Windows.Forms;

namespace MaxMaterialBindings
{
    public class ShowBitmapProxiesSetupCommand : MaterialExplorerBaseCommand
    {
        public static Command Create()
        {
            Command command = new ShowBitmapProxiesSetupCommand();
            return command;
        }

        private ShowBitmapProxiesSetupCommand()
        {
            
        }

        /// <summary>
        /// Returned as a one-byte value for native callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsValid()
        {
            //can be always execute the command
            bool isValid = true;

            return isValid;
        }

        /// <summary>
        /// Nothing from the explorer selection is used, so running it with any selection, or none,
        /// has the same effect.
        /// </summary>
        public override void Execute()
        {
            //execute the maxscript function to invoke the dialog of setting up bitmap proxies.
            MaxscriptSDK.ExecuteMaxscriptCommand("BitmapProxyMgr.ShowConfigDialog()");
        }

        public override string Name
        {
            get
            {
                return sName;
            }
        }

        /// <summary>
        /// Looked up once during type initialization and shared by every instance.
        /// </summary>
        private static string sName = MaxMaterialBindingsResources.GetString("ShowBitmapProxiesSetupCommandName");
    }
}
