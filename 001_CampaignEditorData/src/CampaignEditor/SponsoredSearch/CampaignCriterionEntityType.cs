/*
 * Defines the CampaignCriterion kind on EntityType. The internal constructor registers its
 * descriptors through Property<T>, then sets Pk to Id, EntityId to CriterionId and ShapeProperty
 * to Shape. It mirrors the core of AdGroupCriterionEntityType but has no UserStatus,
 * ApprovalStatus, URL, MaxCpc or track id descriptors. Its CriterionUse is typed by
 * CampaignCriterionUse.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The CampaignCriterion entity kind, stored in CampaignCriterionEntities.
    /// </summary>
    public class CampaignCriterionEntityType : EntityType
    {
        internal CampaignCriterionEntityType()
            : base("CampaignCriterion", "CampaignCriterionEntities", typeof(CampaignCriterion), true)
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            CampaignName = Property<string>("CampaignName", null);
            CriterionId = Property<long>("CriterionId", "criterionId");
            // AdGroupId is long? here, while the ad group criterion kind types it as plain long,
            // so this kind's ad group id may be null.
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            // AdGroupName, like CampaignName above, takes null as the second argument.
            AdGroupName = Property<string>("AdGroupName", null);
            CriterionUse = Property<CampaignCriterionUse>("CriterionUse", "criterionUse");
            Text = Property<string>("Text", "text");
            Matchtype = Property<int?>("Matchtype", "matchtype");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // Assigned after all descriptors exist, because the get-only properties hold their
            // defaults until set.
            Pk = Id;
            EntityId = CriterionId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<long> CriterionId { get; }

        /// <summary>
        /// Nullable, unlike CampaignId and CriterionId.
        /// </summary>
        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<CampaignCriterionUse> CriterionUse { get; }

        public EntityPropertyInfo<string> Text { get; }

        public EntityPropertyInfo<int?> Matchtype { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        /// <summary>
        /// Last descriptor. A new one must also be assigned in the constructor.
        /// </summary>
        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
