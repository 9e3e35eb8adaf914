namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// Whether an entity targets everyone. No and Disable are one state.
    /// </summary>
    public enum TargetAll
    {
        No = 0,
        Disable = No,
    }
}
