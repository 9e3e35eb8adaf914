/*
 * Holds one criterion row of a shared list, with its text and match type. It exposes the row
 * through IEntity with Id as Pk and CriterionId as the entity id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedCriterion entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class SharedCriterion : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        /// <summary>
        /// Each criterion row stores SharedListId and SharedListName beside its own CriterionId.
        /// </summary>
        public long SharedListId { get; set; }

        public string SharedListName { get; set; }

        public long CriterionId { get; set; }

        public string Text { get; set; }

        public int? Matchtype { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.SharedCriterion;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CriterionId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// No values change here, so a null Matchtype stays null.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
