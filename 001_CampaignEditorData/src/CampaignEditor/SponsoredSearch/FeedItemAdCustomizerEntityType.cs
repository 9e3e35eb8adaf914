/*
 * Describes ad-customizer feed item rows. Each row belongs to a feed folder and carries approval
 * fields, twenty attribute slots, a schedule window and optional campaign, ad group and keyword
 * targeting, plus the usual shape, status, date and error fields. Every slot is a triple: an
 * attribute ID (long?), a value string and a default-value string, each named with the slot number
 * as a suffix. The internal constructor creates all descriptors through Property<T>, then binds Pk
 * to Id, EntityId to FeedItemId and ShapeProperty to Shape.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The FeedItemAdCustomizer entity kind, stored in FeedItemAdCustomizer.
    /// </summary>
    public class FeedItemAdCustomizerEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only this assembly can build the descriptor set. Every Property call in
        /// this constructor passes a camelCase key; none passes null. AccountId, assigned below, is
        /// inherited from EntityType.
        /// </summary>
        internal FeedItemAdCustomizerEntityType()
            : base("FeedItemAdCustomizer", "FeedItemAdCustomizer", typeof(FeedItemAdCustomizer))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            FeedFolderId = Property<long>("FeedFolderId", "feedFolderId");
            FeedItemId = Property<long>("FeedItemId", "feedItemId");
            // ApprovalStatus is a non-nullable enum and DisapprovalReasonCodes a plain string; the
            // codes are not split into separate descriptors.
            ApprovalStatus = Property<ApprovalStatus>("ApprovalStatus", "approvalStatus");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            // Slot 1 of 20. Names and keys follow the pattern FeedAttributeIdN,
            // FeedAttributeValueN and FeedAttributeValueNDefault, so slot 1 uses the keys
            // feedAttributeId1, feedAttributeValue1 and feedAttributeValue1Default.
            FeedAttributeId1 = Property<long?>("FeedAttributeId1", "feedAttributeId1");
            FeedAttributeValue1 = Property<string>("FeedAttributeValue1", "feedAttributeValue1");
            FeedAttributeValue1Default = Property<string>("FeedAttributeValue1Default", "feedAttributeValue1Default");
            FeedAttributeId2 = Property<long?>("FeedAttributeId2", "feedAttributeId2");
            FeedAttributeValue2 = Property<string>("FeedAttributeValue2", "feedAttributeValue2");
            FeedAttributeValue2Default = Property<string>("FeedAttributeValue2Default", "feedAttributeValue2Default");
            FeedAttributeId3 = Property<long?>("FeedAttributeId3", "feedAttributeId3");
            FeedAttributeValue3 = Property<string>("FeedAttributeValue3", "feedAttributeValue3");
            FeedAttributeValue3Default = Property<string>("FeedAttributeValue3Default", "feedAttributeValue3Default");
            // Each slot's ID is long?, so a slot's descriptor exists even when it holds no
            // attribute. All twenty slots are registered unconditionally.
            FeedAttributeId4 = Property<long?>("FeedAttributeId4", "feedAttributeId4");
            FeedAttributeValue4 = Property<string>("FeedAttributeValue4", "feedAttributeValue4");
            FeedAttributeValue4Default = Property<string>("FeedAttributeValue4Default", "feedAttributeValue4Default");
            FeedAttributeId5 = Property<long?>("FeedAttributeId5", "feedAttributeId5");
            FeedAttributeValue5 = Property<string>("FeedAttributeValue5", "feedAttributeValue5");
            FeedAttributeValue5Default = Property<string>("FeedAttributeValue5Default", "feedAttributeValue5Default");
            FeedAttributeId6 = Property<long?>("FeedAttributeId6", "feedAttributeId6");
            FeedAttributeValue6 = Property<string>("FeedAttributeValue6", "feedAttributeValue6");
            FeedAttributeValue6Default = Property<string>("FeedAttributeValue6Default", "feedAttributeValue6Default");
            // For slot 7 the number sits before Default, as in FeedAttributeValue7Default, not
            // after it. A new slot must use the same placement in both the name and the key.
            FeedAttributeId7 = Property<long?>("FeedAttributeId7", "feedAttributeId7");
            FeedAttributeValue7 = Property<string>("FeedAttributeValue7", "feedAttributeValue7");
            FeedAttributeValue7Default = Property<string>("FeedAttributeValue7Default", "feedAttributeValue7Default");
            FeedAttributeId8 = Property<long?>("FeedAttributeId8", "feedAttributeId8");
            FeedAttributeValue8 = Property<string>("FeedAttributeValue8", "feedAttributeValue8");
            FeedAttributeValue8Default = Property<string>("FeedAttributeValue8Default", "feedAttributeValue8Default");
            FeedAttributeId9 = Property<long?>("FeedAttributeId9", "feedAttributeId9");
            FeedAttributeValue9 = Property<string>("FeedAttributeValue9", "feedAttributeValue9");
            FeedAttributeValue9Default = Property<string>("FeedAttributeValue9Default", "feedAttributeValue9Default");
            // From slot 10 on the suffix has two digits, giving names such as
            // FeedAttributeValue10Default. The name and key still differ only in the case of the
            // first letter.
            FeedAttributeId10 = Property<long?>("FeedAttributeId10", "feedAttributeId10");
            FeedAttributeValue10 = Property<string>("FeedAttributeValue10", "feedAttributeValue10");
            FeedAttributeValue10Default = Property<string>("FeedAttributeValue10Default", "feedAttributeValue10Default");
            FeedAttributeId11 = Property<long?>("FeedAttributeId11", "feedAttributeId11");
            FeedAttributeValue11 = Property<string>("FeedAttributeValue11", "feedAttributeValue11");
            FeedAttributeValue11Default = Property<string>("FeedAttributeValue11Default", "feedAttributeValue11Default");
            FeedAttributeId12 = Property<long?>("FeedAttributeId12", "feedAttributeId12");
            FeedAttributeValue12 = Property<string>("FeedAttributeValue12", "feedAttributeValue12");
            FeedAttributeValue12Default = Property<string>("FeedAttributeValue12Default", "feedAttributeValue12Default");
            FeedAttributeId13 = Property<long?>("FeedAttributeId13", "feedAttributeId13");
            FeedAttributeValue13 = Property<string>("FeedAttributeValue13", "feedAttributeValue13");
            FeedAttributeValue13Default = Property<string>("FeedAttributeValue13Default", "feedAttributeValue13Default");
            FeedAttributeId14 = Property<long?>("FeedAttributeId14", "feedAttributeId14");
            FeedAttributeValue14 = Property<string>("FeedAttributeValue14", "feedAttributeValue14");
            FeedAttributeValue14Default = Property<string>("FeedAttributeValue14Default", "feedAttributeValue14Default");
            FeedAttributeId15 = Property<long?>("FeedAttributeId15", "feedAttributeId15");
            FeedAttributeValue15 = Property<string>("FeedAttributeValue15", "feedAttributeValue15");
            FeedAttributeValue15Default = Property<string>("FeedAttributeValue15Default", "feedAttributeValue15Default");
            FeedAttributeId16 = Property<long?>("FeedAttributeId16", "feedAttributeId16");
            FeedAttributeValue16 = Property<string>("FeedAttributeValue16", "feedAttributeValue16");
            FeedAttributeValue16Default = Property<string>("FeedAttributeValue16Default", "feedAttributeValue16Default");
            FeedAttributeId17 = Property<long?>("FeedAttributeId17", "feedAttributeId17");
            FeedAttributeValue17 = Property<string>("FeedAttributeValue17", "feedAttributeValue17");
            FeedAttributeValue17Default = Property<string>("FeedAttributeValue17Default", "feedAttributeValue17Default");
            FeedAttributeId18 = Property<long?>("FeedAttributeId18", "feedAttributeId18");
            FeedAttributeValue18 = Property<string>("FeedAttributeValue18", "feedAttributeValue18");
            FeedAttributeValue18Default = Property<string>("FeedAttributeValue18Default", "feedAttributeValue18Default");
            FeedAttributeId19 = Property<long?>("FeedAttributeId19", "feedAttributeId19");
            FeedAttributeValue19 = Property<string>("FeedAttributeValue19", "feedAttributeValue19");
            FeedAttributeValue19Default = Property<string>("FeedAttributeValue19Default", "feedAttributeValue19Default");
            // Slot 20 is the last one. A slot 21 would need three new get-only properties below
            // and three matching Property calls here, before the Pk, EntityId and ShapeProperty
            // assignments.
            FeedAttributeId20 = Property<long?>("FeedAttributeId20", "feedAttributeId20");
            FeedAttributeValue20 = Property<string>("FeedAttributeValue20", "feedAttributeValue20");
            FeedAttributeValue20Default = Property<string>("FeedAttributeValue20Default", "feedAttributeValue20Default");
            // The start and end dates are nullable DateTime descriptors, and Scheduling is a
            // string with no parsed form in this class.
            StartDate = Property<DateTime?>("StartDate", "startDate");
            EndDate = Property<DateTime?>("EndDate", "endDate");
            Scheduling = Property<string>("Scheduling", "scheduling");
            // The targeting IDs are all nullable, and TargetingKeywordText sits beside
            // TargetingKeywordId, so keyword targeting can carry an ID, a text or both.
            TargetingCampaignId = Property<long?>("TargetingCampaignId", "targetingCampaignId");
            TargetingAdGroupId = Property<long?>("TargetingAdGroupId", "targetingAdGroupId");
            TargetingKeywordId = Property<long?>("TargetingKeywordId", "targetingKeywordId");
            TargetingKeywordText = Property<string>("TargetingKeywordText", "targetingKeywordText");
            // MatchType is an int?, not an enum type, and nothing in this class ties it to the
            // keyword fields above it.
            MatchType = Property<int?>("MatchType", "matchType");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            // DlStartDate and DlEndDate are separate descriptors from StartDate and EndDate, each
            // with its own key; both pairs are nullable DateTime.
            DlStartDate = Property<DateTime?>("DlStartDate", "dlStartDate");
            DlEndDate = Property<DateTime?>("DlEndDate", "dlEndDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            FeedItemTrackId = Property<long?>("FeedItemTrackId", "feedItemTrackId");
            // These three assignments copy references created above. Moved earlier, they would
            // receive null, because the properties would not yet be set.
            Pk = Id;
            // EntityId uses FeedItemId; FeedFolderId stays an ordinary property.
            EntityId = FeedItemId;
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Get-only: every property in this class is assigned once in the constructor and cannot be
        /// replaced afterwards.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// FeedFolderId and FeedItemId are both non-nullable longs, unlike the slot IDs and
        /// targeting IDs.
        /// </summary>
        public EntityPropertyInfo<long> FeedFolderId { get; }

        public EntityPropertyInfo<long> FeedItemId { get; }

        public EntityPropertyInfo<ApprovalStatus> ApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// Slot properties are declared triple by triple, in the same order the constructor creates
        /// them, which keeps each slot's three members adjacent.
        /// </summary>
        public EntityPropertyInfo<long?> FeedAttributeId1 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue1 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue1Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId2 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue2 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue2Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId3 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue3 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue3Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId4 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue4 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue4Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId5 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue5 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue5Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId6 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue6 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue6Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId7 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue7 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue7Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId8 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue8 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue8Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId9 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue9 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue9Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId10 { get; }

        /// <summary>
        /// Slot 10: ID, value and default, matching the constructor calls keyed feedAttributeId10,
        /// feedAttributeValue10 and feedAttributeValue10Default.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributeValue10 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue10Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId11 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue11 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue11Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId12 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue12 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue12Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId13 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue13 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue13Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId14 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue14 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue14Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId15 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue15 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue15Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId16 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue16 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue16Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId17 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue17 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue17Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId18 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue18 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue18Default { get; }

        public EntityPropertyInfo<long?> FeedAttributeId19 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue19 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue19Default { get; }

        /// <summary>
        /// Slot 20 closes the attribute block. Nothing in this class iterates the slots, so each
        /// one is reached only through its own property.
        /// </summary>
        public EntityPropertyInfo<long?> FeedAttributeId20 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue20 { get; }

        public EntityPropertyInfo<string> FeedAttributeValue20Default { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }

        public EntityPropertyInfo<string> Scheduling { get; }

        public EntityPropertyInfo<long?> TargetingCampaignId { get; }

        public EntityPropertyInfo<long?> TargetingAdGroupId { get; }

        public EntityPropertyInfo<long?> TargetingKeywordId { get; }

        public EntityPropertyInfo<string> TargetingKeywordText { get; }

        /// <summary>
        /// MatchType holds an int? rather than an enum type, unlike ApprovalStatus.
        /// </summary>
        public EntityPropertyInfo<int?> MatchType { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<DateTime?> DlStartDate { get; }

        public EntityPropertyInfo<DateTime?> DlEndDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        /// <summary>
        /// FeedItemTrackId is the last declared property and is not one of the descriptors bound to
        /// Pk, EntityId or ShapeProperty.
        /// </summary>
        public EntityPropertyInfo<long?> FeedItemTrackId { get; }
    }
}
