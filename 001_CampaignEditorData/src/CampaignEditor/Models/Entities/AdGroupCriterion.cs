/*
 * Carries one criterion row of an ad group, with the names and ids of its campaign and ad group,
 * its text, bid and URL values, and Review-prefixed copies of the URL fields. Through IEntity it
 * reports Id as the row key, CriterionId as the entity id and AccountId as the account.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the AdGroupCriterion entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class AdGroupCriterion : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public long AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        public long CriterionId { get; set; }

        public AdGroupCriterionUse CriterionUse { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Matchtype is a nullable int, so a criterion row may carry no value here.
        /// </summary>
        public int? Matchtype { get; set; }

        public UserStatus UserStatus { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public string DestinationUrl { get; set; }

        public decimal? MaxCpc { get; set; }

        public AdGroupCriterion_BidSource BidSource { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public int DeleteFlag { get; set; }

        public long ErrorColumnInfo { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? CampaignTrackId { get; set; }

        public long? AdGroupTrackId { get; set; }

        /// <summary>
        /// Nullable, unlike CriterionId, so a row can exist without a value here; the campaign and
        /// ad group track ids above are nullable too.
        /// </summary>
        public long? CriterionTrackId { get; set; }

        public string AdvancedUrl { get; set; }

        public string AdvancedMobileUrl { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        /// <summary>
        /// Advanced and DlAdvanced are both plain bools that read false until set; this class keeps
        /// them independent.
        /// </summary>
        public bool Advanced { get; set; }

        /// <summary>
        /// Each Review-prefixed property mirrors one URL property above by name; they are separate
        /// values, and nothing here keeps them in step.
        /// </summary>
        public string ReviewDestinationUrl { get; set; }

        public string ReviewAdvancedUrl { get; set; }

        public string ReviewAdvancedMobileUrl { get; set; }

        public string ReviewTrackingUrl { get; set; }

        public string ReviewCustomParameters { get; set; }

        public bool DlAdvanced { get; set; }

        public string LabelName { get; set; }

        public string TrademarkStatus { get; set; }

        public string InvalidedTrademarks { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.AdGroupCriterion;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CriterionId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Empty, so inserting a new criterion uses the caller's values as they are.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
