namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// How an ad group rotates its ads.
    /// </summary>
    public enum AdGroup_AdServingOptimizationStatuses
    {
        OptimizeforclicksDescription = 0,
    }
}
