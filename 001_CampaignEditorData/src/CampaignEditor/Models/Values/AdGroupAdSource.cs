namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// Where a new AdGroupAd goes.
    /// </summary>
    public class AdGroupAdSource
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long AdGroupId { get; set; }
    }
}
