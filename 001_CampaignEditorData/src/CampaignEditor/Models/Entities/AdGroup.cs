/*
 * Carries one ad group row together with values of its campaign, bidding and tracking. Through
 * IEntity it reports Id as the row key, AdGroupId as the entity id and AccountId as the account.
 * These are explicit interface members, so callers must hold the object as IEntity to use them.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the AdGroup entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class AdGroup : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public CampaignType? CampaignType { get; set; }

        public int? AppStore { get; set; }

        public string AppId { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// This and DlBiddingStrategyType below are separate settable properties; nothing in this
        /// class copies one into the other.
        /// </summary>
        public BiddingStrategyType? BiddingStrategyType { get; set; }

        public long AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        public UserStatus UserStatus { get; set; }

        public decimal? KeywordMaxCpc { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public int? PlatformType { get; set; }

        public decimal? BidMultiplier { get; set; }

        public int? Type { get; set; }

        /// <summary>
        /// DeleteFlag and ErrorColumnInfo are non-nullable, so they read 0 on a new object rather
        /// than null.
        /// </summary>
        public int DeleteFlag { get; set; }

        public long ErrorColumnInfo { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? AdGroupTrackId { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        public int? UrlApprovalStatus { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        public long? CampaignTrackId { get; set; }

        public string ReviewTrackingUrl { get; set; }

        public string ReviewCustomParameters { get; set; }

        public TargetAll TargetAll { get; set; }

        public decimal? TabletBidMultiplier { get; set; }

        public decimal? DesktopBidMultiplier { get; set; }

        public AdGroup_AdServingOptimizationStatuses AdServingOptimizationStatus { get; set; }

        public string LabelName { get; set; }

        public long? BiddingStrategyId { get; set; }

        /// <summary>
        /// TargetCpa and TargetRoas are nullable decimals, so a row can leave either without a
        /// value.
        /// </summary>
        public decimal? TargetCpa { get; set; }

        public decimal? TargetRoas { get; set; }

        public BiddingStrategyType? DlBiddingStrategyType { get; set; }

        public long? DlBiddingStrategyId { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.AdGroup;

        long IEntity.Pk => Id;

        long IEntity.EntityId => AdGroupId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Empty: no default is set before insert, so a new row carries the zero and null starting
        /// values above unless the caller sets others.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
