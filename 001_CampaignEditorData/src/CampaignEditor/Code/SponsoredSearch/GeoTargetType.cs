namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// How a campaign targets locations.
    /// </summary>
    public enum GeoTargetType
    {
        Area = 0,
    }
}
