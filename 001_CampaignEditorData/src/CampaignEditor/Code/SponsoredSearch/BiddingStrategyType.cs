namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The bidding strategy of a campaign or bid strategy.
    /// </summary>
    public enum BiddingStrategyType
    {
        Manual = 0,
    }
}
