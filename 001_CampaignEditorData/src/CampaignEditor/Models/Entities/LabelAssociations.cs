/*
 * Holds one label association row and exposes it through IEntity. The row id Id serves as Pk, but
 * LabelId is reported as the entity id, so rows that carry the same label report the same
 * EntityId.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the LabelAssociations entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class LabelAssociations : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public int? ComponentType { get; set; }

        public long ComponentEntityId { get; set; }

        public long LabelId { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public string LabelNames { get; set; }

        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public long? AdId { get; set; }

        public long? CriterionId { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.LabelAssociations;

        long IEntity.Pk => Id;

        /// <summary>
        /// Callers that key on EntityId get LabelId here, not the row id.
        /// </summary>
        long IEntity.EntityId => LabelId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Nothing is adjusted here, so every value stays exactly as the caller set it.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
