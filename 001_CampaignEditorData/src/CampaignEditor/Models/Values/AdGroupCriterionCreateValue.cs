using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// The values every new AdGroupCriterion of one request gets.
    /// </summary>
    public class AdGroupCriterionCreateValue
    {
        public int? Matchtype { get; set; }

        public UserStatus UserStatus { get; set; }

        public decimal? MaxCpc { get; set; }

        public string AdvancedUrl { get; set; }

        public string AdvancedMobileUrl { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }
    }
}
