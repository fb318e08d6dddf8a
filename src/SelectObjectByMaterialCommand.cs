/*
 * Turns the single selected material node in the explorer into a viewport selection. IsValid
 * enables the command only when GetSingleSelectedMaterialNode returns a node. Execute asks for
 * that node again, walks every scene node and collects those whose material equals the node's
 * material. The collected table then replaces the current selection, and both native tables are
 * released afterwards.
 */
using System.Text;

using System.Runtime.InteropServices;

using ExplorerFramework;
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
        /// The bool is marshaled as a single byte, so native callers read it as a one-byte boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool IsValid()
        {
            //only process the single material node
            bool isValid = (null != GetSingleSelectedMaterialNode());

            return isValid;
        }

        /// <summary>
        /// Replaces the viewport selection with every scene object whose material is the chosen one.
        /// </summary>
        public override unsafe void Execute()
        {
            // Execute checks the selection itself, so calling it with nothing selected returns
            // before any native table is initialized.
            TraversalMaterialBaseNode materialNode = GetSingleSelectedMaterialNode();
            if (null == materialNode)
            {
                return;
            }

            INodeTab sceneNodes;
            INodeTab usingNodes;
            Module1.NodeTabInit(&sceneNodes);
            Module1.NodeTabInit(&usingNodes);
            Module1.GetSceneNodes(&sceneNodes);
            for (int i = 0; i < Module1.NodeTabCount((NodeTab*)&sceneNodes); ++i)
            {
                INode* node = *Module1.NodeTabElementAt((NodeTab*)&sceneNodes, i);
                // A node is collected only when its material compares equal to the selected node's
                // material.
                if (materialNode.GetMaterial() == Module1.INodeGetMtl(node))
                {
                    Module1.NodeTabAppendNode(&usingNodes, node, false, 0);
                }
            }
            // The selection is applied before the tables are released because SetNodeSelection
            // takes usingNodes, and each table initialized above is released exactly once.
            Module1.SetNodeSelection(&usingNodes);
            Module1.NodeTabRelease(&usingNodes);
            Module1.NodeTabRelease(&sceneNodes);
        }

        public override string Name
        {
            get
            {
                return sName;
            }
        }

        /// <summary>
        /// Read from resources once, during type initialization, and shared by every instance.
        /// </summary>
        private static string sName = MaxMaterialBindingsResources.GetString("SelectObjectByMaterialCommandName");
    }
}
