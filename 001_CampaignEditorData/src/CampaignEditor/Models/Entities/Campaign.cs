/*
 * Holds one campaign row as plain settable properties, covering bidding, targeting, tracking, page
 * feed and label values, and exposes it to generic code through IEntity. The public EntityType
 * property is reused by the explicit IEntity.EntityType, so both report the same kind. Pk maps to
 * Id and EntityId to CampaignId. GetDefault builds a new instance with every property at its
 * type's default.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.SponsoredSearch;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the Campaign entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class Campaign : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public UserStatus UserStatus { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int? Period { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// BiddingStrategyType is not nullable and starts at its enum's zero value, whereas
        /// DlBiddingStrategyType and DlBiddingStrategyId further down are nullable; nothing in this
        /// class keeps these pairs in step.
        /// </summary>
        public BiddingStrategyType BiddingStrategyType { get; set; }

        public decimal? BidCeiling { get; set; }

        public string Settings { get; set; }

        public GeoTargetType PositiveGeoTargetType { get; set; }

        public NegativeGeoTargetType NegativeGeoTargetType { get; set; }

        public bool? OptInBool { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public DateTime? DlStartDate { get; set; }

        public int? ServingStatus { get; set; }

        public DateTime? DlEndDate { get; set; }

        /// <summary>
        /// DeleteFlag is a plain int, so a new instance starts at 0 and can never hold null.
        /// </summary>
        public int DeleteFlag { get; set; }

        public long ErrorColumnInfo { get; set; }

        public long? PlatformTargetId { get; set; }

        public decimal? BidMultiplier { get; set; }

        public long? NetworkTargetId { get; set; }

        public int? NetworkCoverageType { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public CampaignType? CampaignType { get; set; }

        public int? AppStore { get; set; }

        public string AppId { get; set; }

        public long? CampaignTrackId { get; set; }

        /// <summary>
        /// TrackingUrl and CustomParameters each have a Review counterpart below; setting one never
        /// touches the other.
        /// </summary>
        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        public int? UrlApprovalStatus { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        /// <summary>
        /// BiddingStrategyId is nullable, so a campaign can carry no linked strategy id while
        /// BiddingStrategyType still holds a value.
        /// </summary>
        public long? BiddingStrategyId { get; set; }

        public string BiddingStrategyName { get; set; }

        public BiddingStrategyType? DlBiddingStrategyType { get; set; }

        public string ReviewTrackingUrl { get; set; }

        public string ReviewCustomParameters { get; set; }

        public decimal? TabletBidMultiplier { get; set; }

        public decimal? DesktopBidMultiplier { get; set; }

        public TargetAll TargetAll { get; set; }

        public string PageFeedIds { get; set; }

        public string PageFeedName { get; set; }

        public string LabelName { get; set; }

        public decimal? StandardBidCeiling { get; set; }

        public decimal? TargetCpa { get; set; }

        public decimal? TargetRoas { get; set; }

        public int? DasUseUrlsType { get; set; }

        public string Domain { get; set; }

        public int? TargetImpressionShareLocation { get; set; }

        public decimal? TargetImpressionShare { get; set; }

        public long? DlBiddingStrategyId { get; set; }

        /// <summary>
        /// CampaignEntityType is assignable to EntityType, which the explicit IEntity.EntityType
        /// below relies on.
        /// </summary>
        public CampaignEntityType EntityType => EntityInfo.SponsoredSearch.Campaign;

        /// <summary>A new campaign with default values.</summary>
        public static Campaign GetDefault()
        {
            // No initializers run, so numbers are 0, nullable values and strings are null, and
            // non-nullable enums take their zero value; for example StartDate is null and
            // DeleteFlag is 0.
            return new Campaign();
        }

        EntityType IEntity.EntityType => EntityType;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CampaignId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
