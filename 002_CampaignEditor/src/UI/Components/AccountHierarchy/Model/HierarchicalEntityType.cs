/*
 * Distinguishes the two node levels under an account: campaign and ad group.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.Model
{
    internal enum HierarchicalEntityType
    {
        Campaign,
        AdGroup
    }
}
