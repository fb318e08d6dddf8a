/*
 * Provides a material traversal rooted at one chosen material node instead of the whole scene.
 * SetRootNode stores a clone of the given node, or null. Each GetRootNode call swaps the stored
 * node for a new clone and returns it. CreateTraversalPolicy supplies a policy that turns
 * TraversalEmptyMaps off.
 */
using ExplorerFramework;

namespace MaxMaterialBindings
{
    public class SelectedMaterialTraversalPolicy:MaterialTraversalBasePolicy
    {
        public SelectedMaterialTraversalPolicy()
        {
            TraversalEmptyMaps = false;
        }
    }

    public class SelectedMaterialTraversal:BaseMaterialTraversal
    {
        public SelectedMaterialTraversal()
        {
        }

        public SelectedMaterialTraversalPolicy SelectedTraversalPolicy
        {
            get
            {
                // Yields null when mPolicy holds some other policy type.
                return mPolicy as SelectedMaterialTraversalPolicy;
            }
        }

        public void SetRootNode(TraversalMaterialBaseNode node)
        {
            if (null != node)
            {
                mMaterialNode = node.Clone() as TraversalMaterialBaseNode;
            }
            else
            {
                mMaterialNode = null;
            }
        }

        protected override TraversalNode GetRootNode()
        {
            TraversalNode resultNode;

            if (null != mMaterialNode)
            {
                // The returned node is the same object now held in mMaterialNode, and the next
                // call clones it again.
                mMaterialNode = mMaterialNode.Clone() as TraversalMaterialBaseNode;
                resultNode = mMaterialNode;
            }
            else
            {
                resultNode = null;
            }

            return resultNode;
        }

        override internal MaterialTraversalBasePolicy CreateTraversalPolicy()
        {
            return new SelectedMaterialTraversalPolicy();
        }

        private TraversalMaterialBaseNode mMaterialNode;
    }
}
