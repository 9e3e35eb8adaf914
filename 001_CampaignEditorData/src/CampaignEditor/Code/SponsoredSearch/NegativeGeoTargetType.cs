namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// How a campaign excludes locations.
    /// </summary>
    public enum NegativeGeoTargetType
    {
        Area = 0,
    }
}
