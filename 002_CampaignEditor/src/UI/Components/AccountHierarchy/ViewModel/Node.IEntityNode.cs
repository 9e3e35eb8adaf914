/*
 * Common view of a hierarchy node: ID, name, active and selectable flags, expansion, three-state
 * selection and child nodes.
 */
using System.Collections.Generic;

using CampaignEditor.Models;

namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal interface IEntityNode
    {
        long Id { get; }

        string Name { get; }

        bool IsActive { get; }

        bool IsSelectable { get; }

        bool IsExpanded { get; set; }

        SelectedState SelectedState { get; set; }

        IEnumerable<NodeBase> Children { get; set; }
    }
}
