/*
 * Carries the values applied to each new ad group of one request: name, status, bids, bid
 * multipliers by device, tracking settings, and targeting and serving settings.
 */
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// The values every new AdGroup of one request gets.
    /// </summary>
    public class AdGroupCreateValue
    {
        public string AdGroupName { get; set; }

        public UserStatus UserStatus { get; set; }

        /// <summary>
        /// The bid and multiplier values are nullable decimals, so a request can leave each one
        /// unset.
        /// </summary>
        public decimal? KeywordMaxCpc { get; set; }

        public decimal? BidMultiplier { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        public TargetAll TargetAll { get; set; }

        public decimal? TabletBidMultiplier { get; set; }

        public decimal? DesktopBidMultiplier { get; set; }

        public AdGroup_AdServingOptimizationStatuses AdServingOptimizationStatus { get; set; }
    }
}
