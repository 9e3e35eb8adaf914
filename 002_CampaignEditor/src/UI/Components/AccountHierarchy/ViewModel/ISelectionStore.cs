/*
 * Lets a node receive each child's selection state so it can record it.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal interface ISelectionStore
    {
        void Register(NodeBase node);
    }
}
