namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// Where a new AdGroupCriterion goes.
    /// </summary>
    public class AdGroupCriterionSource
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long AdGroupId { get; set; }

        public string Word { get; set; }
    }
}
