/*
 * Defines RetargetingList, stored in RetargetingListEntities, as typed property descriptors. The
 * internal constructor registers each descriptor through the inherited Property<T> helper, then
 * points Pk at Id, EntityId at TargetListId and ShapeProperty at Shape. The getter-only properties
 * below expose the descriptors. RetargetingListAssociationsEntityType reuses many of these
 * property names, but it registers several of them with a null second argument.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The RetargetingList entity kind, stored in RetargetingListEntities.
    /// </summary>
    public class RetargetingListEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only this assembly can create the kind. Every property here has a camelCase
        /// second argument except CampaignTrackId and AdGroupTrackId.
        /// </summary>
        internal RetargetingListEntityType()
            : base("RetargetingList", "RetargetingListEntities", typeof(RetargetingList))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            AgreeDate = Property<DateTime?>("AgreeDate", "agreeDate");
            ReviewStatus = Property<int?>("ReviewStatus", "reviewStatus");
            ReviewRequestDate = Property<DateTime?>("ReviewRequestDate", "reviewRequestDate");
            // CampaignId and AdGroupId are long?, so a list row may have neither. TargetListId is
            // a plain long because EntityId is set to it below.
            CampaignId = Property<long?>("CampaignId", "campaignId");
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            TargetListId = Property<long>("TargetListId", "targetListId");
            TargetListType = Property<int?>("TargetListType", "targetListType");
            TargetListName = Property<string>("TargetListName", "targetListName");
            TargetListDescription = Property<string>("TargetListDescription", "targetListDescription");
            ReachStorageStatus = Property<int?>("ReachStorageStatus", "reachStorageStatus");
            ReachStorageSpan = Property<int?>("ReachStorageSpan", "reachStorageSpan");
            Reach = Property<long?>("Reach", "reach");
            RulesCombinations = Property<string>("RulesCombinations", "rulesCombinations");
            // Snippet appears in no other kind shown here.
            Snippet = Property<string>("Snippet", "snippet");
            IsAllVisitor = Property<int?>("IsAllVisitor", "isAllVisitor");
            IsDateSpecific = Property<int?>("IsDateSpecific", "isDateSpecific");
            // StartDate and EndDate are paired with DlStartDate and DlEndDate, all as DateTime?,
            // the same four-way grouping used in SharedFeedItemEntityType.
            StartDate = Property<DateTime?>("StartDate", "startDate");
            EndDate = Property<DateTime?>("EndDate", "endDate");
            DlStartDate = Property<DateTime?>("DlStartDate", "dlStartDate");
            DlEndDate = Property<DateTime?>("DlEndDate", "dlEndDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            // CampaignTrackId and AdGroupTrackId get null while TargetListTrackId gets a key, so
            // EntityType's handling of the second argument sets the first two apart.
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            AdGroupTrackId = Property<long?>("AdGroupTrackId", null);
            TargetListTrackId = Property<long?>("TargetListTrackId", "targetListTrackId");
            Owner = Property<int?>("Owner", "owner");
            ClosingReason = Property<int?>("ClosingReason", "closingReason");
            // Must run after the Property calls, since Id, TargetListId and Shape are null until
            // then. Pk and EntityId name different descriptors here, whereas
            // RetargetingListAssociationsEntityType points both at Id.
            Pk = Id;
            EntityId = TargetListId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<DateTime?> AgreeDate { get; }

        public EntityPropertyInfo<int?> ReviewStatus { get; }

        public EntityPropertyInfo<DateTime?> ReviewRequestDate { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<long> TargetListId { get; }

        public EntityPropertyInfo<int?> TargetListType { get; }

        public EntityPropertyInfo<string> TargetListName { get; }

        public EntityPropertyInfo<string> TargetListDescription { get; }

        public EntityPropertyInfo<int?> ReachStorageStatus { get; }

        public EntityPropertyInfo<int?> ReachStorageSpan { get; }

        public EntityPropertyInfo<long?> Reach { get; }

        public EntityPropertyInfo<string> RulesCombinations { get; }

        public EntityPropertyInfo<string> Snippet { get; }

        public EntityPropertyInfo<int?> IsAllVisitor { get; }

        public EntityPropertyInfo<int?> IsDateSpecific { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }

        public EntityPropertyInfo<DateTime?> DlStartDate { get; }

        public EntityPropertyInfo<DateTime?> DlEndDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        public EntityPropertyInfo<long?> TargetListTrackId { get; }

        public EntityPropertyInfo<int?> Owner { get; }

        public EntityPropertyInfo<int?> ClosingReason { get; }
    }
}
