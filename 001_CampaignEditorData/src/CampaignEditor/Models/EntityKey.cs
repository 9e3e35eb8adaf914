namespace CampaignEditor.Models
{
    /// <summary>
    /// The campaign, ad group and ad ids of one row, as far as its kind has them.
    /// </summary>
    public class EntityKey
    {
        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public long? AdId { get; set; }
    }
}
