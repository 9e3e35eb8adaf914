namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    /// <summary>
    /// Marker interface; it declares no members.
    /// </summary>
    public interface IConditionItemParams
    {
    }
}
