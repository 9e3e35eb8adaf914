namespace CampaignEditor.Models.Dto
{
    /// <summary>
    /// A campaign with one of its ad groups, as the tree search returns them. Shapes are the stored integers (2 = removed).
    /// </summary>
    public class CampaignAndAdGroup
    {
        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public int CampaignShape { get; set; }

        public long? AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        public int AdGroupShape { get; set; }
    }
}
