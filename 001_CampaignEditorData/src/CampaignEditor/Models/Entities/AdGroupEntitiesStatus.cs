
/*
 * Holds per-ad-group status and count values, keyed through IEntity by Id for the row and by
 * AdGroupId for the entity.
 */
namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the AdGroupEntitiesStatus entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class AdGroupEntitiesStatus : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long AdGroupId { get; set; }

        /// <summary>
        /// Status values are nullable ints, while the Lower counts are plain ints that read 0 when
        /// unset; each BelongsXStatus has a matching LowerXCount.
        /// </summary>
        public int? MaxStatus { get; set; }

        public int? BelongsAdStatus { get; set; }

        public int? BelongsCriterionStatus { get; set; }

        public int? BelongsAdGroupAdOptionStatus { get; set; }

        public int LowerAdCount { get; set; }

        public int LowerCriterionCount { get; set; }

        public int LowerAdGroupAdOptionCount { get; set; }

        public int? BelongsAdGroupAdTargetStatus { get; set; }

        public int LowerAdGroupAdTargetCount { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.AdGroupEntitiesStatus;

        long IEntity.Pk => Id;

        long IEntity.EntityId => AdGroupId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Empty: a new row gets no defaults.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
