namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// Where a new AdGroup goes.
    /// </summary>
    public class AdGroupSource
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }
    }
}
