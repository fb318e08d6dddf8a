/*
 * An explorer command that can always run and asks MaxScript to show the bitmap path editor, with
 * its display name read from resources once.
 */
using System.Text;

using System.Runtime.InteropServices;

using ExplorerFramework;
using MaxExplorerBindings;

using ManagedServices;
using System.Windows.Forms;

namespace MaxMaterialBindings
{
    public class ShowBitmapPathEditorCommand : MaterialExplorerBaseCommand
    {
        public static Command Create()
        {
            Command command = new ShowBitmapPathEditorCommand();
            return command;
        }

        private ShowBitmapPathEditorCommand()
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
        /// No selection or state is consulted, so the whole effect is the MaxScript string passed
        /// to ExecuteMaxscriptCommand.
        /// </summary>
        public override void Execute()
        {
            //execute the maxscript function
            MaxscriptSDK.ExecuteMaxscriptCommand("Bitmap_Photometric_Paths.RefCheckInterface.ShowBitmapPathEditor()");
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
        private static string sName = MaxMaterialBindingsResources.GetString("ShowBitmapPathEditorCommandName");
    }
}
