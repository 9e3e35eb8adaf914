namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// How an ad group keyword is used.
    /// </summary>
    public enum AdGroupCriterionUse
    {
        BROAD = 0,
    }
}
