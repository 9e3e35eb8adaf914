/*
 * Defines SharedLabel, stored in LabelEntities, as typed property descriptors built in the
 * internal constructor. It then points Pk at Id, EntityId at LabelId and ShapeProperty at Shape.
 * LabelAssociationsEntityType also uses LabelId as its EntityId, so both kinds key their entities
 * on the same kind of ID. Every property here has a camelCase second argument.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedLabel entity kind, stored in LabelEntities.
    /// </summary>
    public class SharedLabelEntityType : EntityType
    {
        internal SharedLabelEntityType()
            : base("SharedLabel", "LabelEntities", typeof(SharedLabel))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            // LabelId is a plain long, while LabelName, LabelColor and LabelDescription are
            // strings, which the type system lets be null.
            LabelId = Property<long>("LabelId", "labelId");
            LabelName = Property<string>("LabelName", "labelName");
            LabelColor = Property<string>("LabelColor", "labelColor");
            LabelDescription = Property<string>("LabelDescription", "labelDescription");
            // The four Labeled properties, for campaign, ad group, ad group ad and ad group
            // criterion, are each registered as int?, so any of them can be empty.
            LabeledCampaign = Property<int?>("LabeledCampaign", "labeledCampaign");
            LabeledAdGroup = Property<int?>("LabeledAdGroup", "labeledAdGroup");
            LabeledAdGroupAd = Property<int?>("LabeledAdGroupAd", "labeledAdGroupAd");
            LabeledAdGroupCriterion = Property<int?>("LabeledAdGroupCriterion", "labeledAdGroupCriterion");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // Must follow the Property calls, because Id, LabelId and Shape are null before them.
            Pk = Id;
            EntityId = LabelId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> LabelId { get; }

        public EntityPropertyInfo<string> LabelName { get; }

        public EntityPropertyInfo<string> LabelColor { get; }

        public EntityPropertyInfo<string> LabelDescription { get; }

        public EntityPropertyInfo<int?> LabeledCampaign { get; }

        public EntityPropertyInfo<int?> LabeledAdGroup { get; }

        public EntityPropertyInfo<int?> LabeledAdGroupAd { get; }

        public EntityPropertyInfo<int?> LabeledAdGroupCriterion { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
