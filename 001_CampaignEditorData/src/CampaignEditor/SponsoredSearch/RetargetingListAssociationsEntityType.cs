/*
 * Defines RetargetingListAssociations, stored under the same name, as typed property descriptors.
 * The internal constructor registers each descriptor through Property<T> and then sets Pk,
 * EntityId and ShapeProperty. Unlike the other kinds shown, EntityId and Pk here name the same
 * descriptor, Id. Several properties carry a null second argument, even though the same names have
 * camelCase keys in RetargetingListEntityType.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The RetargetingListAssociations entity kind, stored in RetargetingListAssociations.
    /// </summary>
    public class RetargetingListAssociationsEntityType : EntityType
    {
        internal RetargetingListAssociationsEntityType()
            : base("RetargetingListAssociations", "RetargetingListAssociations", typeof(RetargetingListAssociations))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            // CampaignId and AdGroupId are both long? here, so a row can lack either one.
            // GeoTargetEntityType, by contrast, declares CampaignId as a plain long.
            CampaignId = Property<long?>("CampaignId", "campaignId");
            // CampaignName, AdGroupName and TargetListName get null instead of a key. So does
            // every property from ClosingReason to EndDate below. In RetargetingListEntityType,
            // ClosingReason through EndDate and TargetListName all have camelCase keys, so a
            // change to those names there does not carry over here.
            CampaignName = Property<string>("CampaignName", null);
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            AdGroupName = Property<string>("AdGroupName", null);
            TargetListId = Property<long>("TargetListId", "targetListId");
            TargetListName = Property<string>("TargetListName", null);
            ComponentType = Property<int?>("ComponentType", "componentType");
            Excluded = Property<int?>("Excluded", "excluded");
            // BidMultiplier is the only property here with a unitCode, tagged as
            // UnitCode.Multiplier like its counterpart in GeoTargetEntityType.
            BidMultiplier = Property<decimal?>("BidMultiplier", "bidMultiplier", unitCode: UnitCode.Multiplier);
            TargetAll = Property<int?>("TargetAll", "targetAll");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            // Owner and RetargetingTrackId keep camelCase keys, unlike the block that follows.
            Owner = Property<int?>("Owner", "owner");
            RetargetingTrackId = Property<long?>("RetargetingTrackId", "retargetingTrackId");
            ClosingReason = Property<int?>("ClosingReason", null);
            ReachStorageStatus = Property<int?>("ReachStorageStatus", null);
            ReachStorageSpan = Property<int?>("ReachStorageSpan", null);
            RulesCombinations = Property<string>("RulesCombinations", null);
            Reach = Property<long?>("Reach", null);
            TargetListType = Property<int?>("TargetListType", null);
            TargetListDescription = Property<string>("TargetListDescription", null);
            IsDateSpecific = Property<int?>("IsDateSpecific", null);
            StartDate = Property<DateTime?>("StartDate", null);
            EndDate = Property<DateTime?>("EndDate", null);
            // EntityId is set to Id, the same descriptor as Pk. TargetListId, although a plain
            // long, is not used as the entity ID here, unlike in RetargetingListEntityType. These
            // assignments must stay after the Property calls, because Id and Shape are null before
            // them.
            Pk = Id;
            EntityId = Id;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<long> TargetListId { get; }

        public EntityPropertyInfo<string> TargetListName { get; }

        public EntityPropertyInfo<int?> ComponentType { get; }

        public EntityPropertyInfo<int?> Excluded { get; }

        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        public EntityPropertyInfo<int?> TargetAll { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int?> Owner { get; }

        public EntityPropertyInfo<long?> RetargetingTrackId { get; }

        public EntityPropertyInfo<int?> ClosingReason { get; }

        public EntityPropertyInfo<int?> ReachStorageStatus { get; }

        public EntityPropertyInfo<int?> ReachStorageSpan { get; }

        public EntityPropertyInfo<string> RulesCombinations { get; }

        public EntityPropertyInfo<long?> Reach { get; }

        public EntityPropertyInfo<int?> TargetListType { get; }

        public EntityPropertyInfo<string> TargetListDescription { get; }

        public EntityPropertyInfo<int?> IsDateSpecific { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }
    }
}
