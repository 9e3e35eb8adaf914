using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Dto
{
    /// <summary>
    /// A row of the ad group list; names follow the AdGroup entity.
    /// </summary>
    public class AdGroupListItem
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public long AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        public UserStatus UserStatus { get; set; }
    }
}
