using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// A node picked in the field selector, and whether the mouse picked it.
    /// </summary>
    public class SelectionNode
    {
        public IConditionNode Node { get; set; }

        public bool OnMouseSelected { get; set; }
    }
}
