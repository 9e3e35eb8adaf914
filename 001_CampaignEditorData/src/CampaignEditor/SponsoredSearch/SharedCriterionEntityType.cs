/*
 * Defines SharedCriterion, stored in SharedCriterionEntities. The internal constructor builds a
 * small set of typed property descriptors, then points Pk at Id, EntityId at CriterionId and
 * ShapeProperty at Shape. SharedListName is the only property given a null second argument.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedCriterion entity kind, stored in SharedCriterionEntities.
    /// </summary>
    public class SharedCriterionEntityType : EntityType
    {
        internal SharedCriterionEntityType()
            : base("SharedCriterion", "SharedCriterionEntities", typeof(SharedCriterion))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            // SharedListId and CriterionId are plain long, so both always carry a value. Matchtype
            // is int? and may be empty.
            SharedListId = Property<long>("SharedListId", "sharedListId");
            SharedListName = Property<string>("SharedListName", null);
            CriterionId = Property<long>("CriterionId", "criterionId");
            Text = Property<string>("Text", "text");
            Matchtype = Property<int?>("Matchtype", "matchtype");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // These assignments must stay after the Property calls, because Id, CriterionId and
            // Shape are null before them.
            Pk = Id;
            EntityId = CriterionId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> SharedListId { get; }

        public EntityPropertyInfo<string> SharedListName { get; }

        public EntityPropertyInfo<long> CriterionId { get; }

        public EntityPropertyInfo<string> Text { get; }

        public EntityPropertyInfo<int?> Matchtype { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
