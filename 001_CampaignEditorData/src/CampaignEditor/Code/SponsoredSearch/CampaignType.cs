namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The kind of a campaign, stored in CampaignEntities.campaignType. Default is the standard kind.
    /// </summary>
    public enum CampaignType
    {
        Standard = 0,
        Default = Standard,
        MobileApp = 1,
        Das = 2,
    }
}
