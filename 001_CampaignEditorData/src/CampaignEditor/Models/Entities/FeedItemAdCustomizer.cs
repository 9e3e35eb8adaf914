/*
 * Holds one ad-customizer feed item row with 20 attribute slots, each an id with a value and a
 * default value, plus schedule, keyword targeting and approval fields. It is exposed through
 * IEntity with EntityId mapped to FeedItemId. The slots are separate numbered properties rather
 * than a collection, so code that walks them has to name each one, and there is no slot beyond 20.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the FeedItemAdCustomizer entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class FeedItemAdCustomizer : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long FeedFolderId { get; set; }

        public long FeedItemId { get; set; }

        /// <summary>
        /// ApprovalStatus is non-nullable here, so a new row starts at the enum's zero value,
        /// whereas the callout, phone number, quick link and snippet rows use a nullable
        /// ApprovalStatus.
        /// </summary>
        public ApprovalStatus ApprovalStatus { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        /// <summary>
        /// Slot 1 sets the pattern for all 20: FeedAttributeIdN is nullable, so an unused slot can
        /// leave its id null. FeedAttributeValueN and FeedAttributeValueNDefault sit beside it, and
        /// nothing here requires the id to be set when a value is.
        /// </summary>
        public long? FeedAttributeId1 { get; set; }

        public string FeedAttributeValue1 { get; set; }

        /// <summary>
        /// The Default companion is a separate string from the value, so setting one leaves the
        /// other untouched.
        /// </summary>
        public string FeedAttributeValue1Default { get; set; }

        public long? FeedAttributeId2 { get; set; }

        public string FeedAttributeValue2 { get; set; }

        public string FeedAttributeValue2Default { get; set; }

        public long? FeedAttributeId3 { get; set; }

        public string FeedAttributeValue3 { get; set; }

        public string FeedAttributeValue3Default { get; set; }

        public long? FeedAttributeId4 { get; set; }

        public string FeedAttributeValue4 { get; set; }

        public string FeedAttributeValue4Default { get; set; }

        public long? FeedAttributeId5 { get; set; }

        public string FeedAttributeValue5 { get; set; }

        public string FeedAttributeValue5Default { get; set; }

        public long? FeedAttributeId6 { get; set; }

        public string FeedAttributeValue6 { get; set; }

        public string FeedAttributeValue6Default { get; set; }

        public long? FeedAttributeId7 { get; set; }

        public string FeedAttributeValue7 { get; set; }

        public string FeedAttributeValue7Default { get; set; }

        public long? FeedAttributeId8 { get; set; }

        public string FeedAttributeValue8 { get; set; }

        public string FeedAttributeValue8Default { get; set; }

        public long? FeedAttributeId9 { get; set; }

        public string FeedAttributeValue9 { get; set; }

        public string FeedAttributeValue9Default { get; set; }

        /// <summary>
        /// This is slot 10 of 20; the numbering has no gaps, so slot N's three properties always
        /// share the same suffix N.
        /// </summary>
        public long? FeedAttributeId10 { get; set; }

        public string FeedAttributeValue10 { get; set; }

        public string FeedAttributeValue10Default { get; set; }

        public long? FeedAttributeId11 { get; set; }

        public string FeedAttributeValue11 { get; set; }

        public string FeedAttributeValue11Default { get; set; }

        public long? FeedAttributeId12 { get; set; }

        public string FeedAttributeValue12 { get; set; }

        public string FeedAttributeValue12Default { get; set; }

        public long? FeedAttributeId13 { get; set; }

        public string FeedAttributeValue13 { get; set; }

        public string FeedAttributeValue13Default { get; set; }

        public long? FeedAttributeId14 { get; set; }

        public string FeedAttributeValue14 { get; set; }

        public string FeedAttributeValue14Default { get; set; }

        public long? FeedAttributeId15 { get; set; }

        public string FeedAttributeValue15 { get; set; }

        public string FeedAttributeValue15Default { get; set; }

        public long? FeedAttributeId16 { get; set; }

        public string FeedAttributeValue16 { get; set; }

        public string FeedAttributeValue16Default { get; set; }

        public long? FeedAttributeId17 { get; set; }

        public string FeedAttributeValue17 { get; set; }

        public string FeedAttributeValue17Default { get; set; }

        public long? FeedAttributeId18 { get; set; }

        public string FeedAttributeValue18 { get; set; }

        public string FeedAttributeValue18Default { get; set; }

        public long? FeedAttributeId19 { get; set; }

        public string FeedAttributeValue19 { get; set; }

        public string FeedAttributeValue19Default { get; set; }

        /// <summary>
        /// Slot 20 is the last one; adding a 21st needs three new properties named in the same
        /// pattern, for example FeedAttributeId21, FeedAttributeValue21 and
        /// FeedAttributeValue21Default.
        /// </summary>
        public long? FeedAttributeId20 { get; set; }

        public string FeedAttributeValue20 { get; set; }

        public string FeedAttributeValue20Default { get; set; }

        /// <summary>
        /// StartDate and EndDate sit apart from DlStartDate and DlEndDate further down; they are
        /// independent properties and nothing here keeps them equal.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Scheduling { get; set; }

        /// <summary>
        /// The targeting ids are all nullable, so a customizer row can name a campaign, an ad
        /// group, a keyword, or none of them.
        /// </summary>
        public long? TargetingCampaignId { get; set; }

        public long? TargetingAdGroupId { get; set; }

        public long? TargetingKeywordId { get; set; }

        public string TargetingKeywordText { get; set; }

        public int? MatchType { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public DateTime? DlStartDate { get; set; }

        public DateTime? DlEndDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? FeedItemTrackId { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.FeedItemAdCustomizer;

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is FeedItemId rather than Id, so generic code identifies this row by its feed
        /// item while Pk stays the row's Id.
        /// </summary>
        long IEntity.EntityId => FeedItemId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
