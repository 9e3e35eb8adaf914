/*
 * Base for top-level nodes, which have no parent, so SetParentSelectedState is sealed as a no-op.
 */
using System.Collections.Generic;

namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal abstract class RootNode : Node
    {
        protected RootNode(long id, string name, bool isSelectable, IEnumerable<NodeBase> children, SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, children, selectedState)
        {
        }

        protected sealed override void SetParentSelectedState()
        {
        }
    }
}
