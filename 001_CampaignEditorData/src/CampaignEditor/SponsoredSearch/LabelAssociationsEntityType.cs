/*
 * Defines the LabelAssociations kind, which uses one name for both the kind and its store. The
 * internal constructor builds typed property descriptors, and getter-only properties expose them.
 * EntityId points at LabelId, so the base type takes the label's ID as the entity ID, while Pk
 * stays on Id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The LabelAssociations entity kind, stored in LabelAssociations.
    /// </summary>
    public class LabelAssociationsEntityType : EntityType
    {
        internal LabelAssociationsEntityType()
            : base("LabelAssociations", "LabelAssociations", typeof(LabelAssociations))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            ComponentType = Property<int?>("ComponentType", "componentType");
            ComponentEntityId = Property<long>("ComponentEntityId", "componentEntityId");
            LabelId = Property<long>("LabelId", "labelId");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            LabelNames = Property<string>("LabelNames", "labelNames");
            // CampaignId, AdGroupId, AdId and CriterionId are all long?, so a row may hold any
            // subset of them. ComponentEntityId and LabelId are plain long and always carry a
            // value.
            CampaignId = Property<long?>("CampaignId", "campaignId");
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            AdId = Property<long?>("AdId", "adId");
            CriterionId = Property<long?>("CriterionId", "criterionId");
            // This must follow the Property calls, because Id, LabelId and Shape are still null
            // before them.
            Pk = Id;
            EntityId = LabelId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<int?> ComponentType { get; }

        public EntityPropertyInfo<long> ComponentEntityId { get; }

        public EntityPropertyInfo<long> LabelId { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<string> LabelNames { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<long?> AdId { get; }

        public EntityPropertyInfo<long?> CriterionId { get; }
    }
}
