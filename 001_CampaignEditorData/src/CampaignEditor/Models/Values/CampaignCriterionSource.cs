namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// Where a new CampaignCriterion goes.
    /// </summary>
    public class CampaignCriterionSource
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public string Word { get; set; }
    }
}
