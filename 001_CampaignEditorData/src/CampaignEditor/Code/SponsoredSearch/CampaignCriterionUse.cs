namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// How a campaign keyword is used.
    /// </summary>
    public enum CampaignCriterionUse
    {
        Use = 0,
    }
}
