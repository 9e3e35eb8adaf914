/*
 * Holds one campaign-criterion row as settable properties and exposes it through IEntity, where Pk
 * maps to Id and EntityId maps to CriterionId rather than to CampaignId.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the CampaignCriterion entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class CampaignCriterion : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public long CriterionId { get; set; }

        /// <summary>
        /// AdGroupId is nullable, so a criterion row can be stored with no ad group id at all.
        /// </summary>
        public long? AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        public CampaignCriterionUse CriterionUse { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Matchtype is spelled with a lower-case t here but MatchType in FeedItemAdCustomizer;
        /// because property names follow column aliases, keep each spelling as it stands.
        /// </summary>
        public int? Matchtype { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public int DeleteFlag { get; set; }

        public long ErrorColumnInfo { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.CampaignCriterion;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CriterionId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
