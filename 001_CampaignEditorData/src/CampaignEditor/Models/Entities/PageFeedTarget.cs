/*
 * Holds one page feed target row and exposes it through IEntity, with Id as Pk and CriterionId as
 * the entity id. CampaignId and CriterionId are non-nullable while AdGroupId is nullable, so a row
 * can name a campaign without naming an ad group. The three Operand and Argument pairs are stored
 * as separate nullable columns rather than as a list.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the PageFeedTarget entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class PageFeedTarget : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public long? AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        /// <summary>
        /// This is non-nullable, so an unset row reports 0, and EntityId passes that 0 on
        /// unchanged.
        /// </summary>
        public long CriterionId { get; set; }

        public int? ComponentType { get; set; }

        public int? Excluded { get; set; }

        public UserStatus UserStatus { get; set; }

        public decimal? MaxCpc { get; set; }

        public int? Operand1 { get; set; }

        public string Argument1 { get; set; }

        public int? Operand2 { get; set; }

        public string Argument2 { get; set; }

        public int? Operand3 { get; set; }

        public string Argument3 { get; set; }

        public long? CriterionTrackId { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        /// <summary>
        /// This is a plain long, so it reads 0 rather than null when unset.
        /// </summary>
        public long ErrorColumnInfo { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.PageFeedTarget;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CriterionId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
