/*
 * Three-state check value, where PartiallySelected marks a node with only some children chosen.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal enum SelectedState
    {
        Unselected,
        PartiallySelected,
        Selected
    }
}
