using CampaignEditor.Code.SponsoredSearch;
using System;

namespace CampaignEditor.Models.Dto
{
    /// <summary>
    /// A row of the campaign list; names follow the Campaign entity.
    /// </summary>
    public class CampaignListItem
    {
        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public UserStatus UserStatus { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public decimal? Amount { get; set; }

        public int? ServingStatus { get; set; }
    }
}
