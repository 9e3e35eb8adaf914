namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// Where a keyword takes its bid from.
    /// </summary>
    public enum AdGroupCriterion_BidSource
    {
        ADGROUP = 0,
    }
}
