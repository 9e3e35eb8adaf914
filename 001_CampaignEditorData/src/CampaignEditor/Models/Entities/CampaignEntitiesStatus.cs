
/*
 * Holds a campaign's summary row of status values and counts, exposed through IEntity with
 * EntityId mapped to CampaignId. It carries no Shape, Status, dates or ErrorBit.
 */
namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the CampaignEntitiesStatus entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class CampaignEntitiesStatus : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        /// <summary>
        /// The status values are nullable ints, but the counts below are non-nullable and start at
        /// 0 on a new instance, so a missing count reads as zero rather than null.
        /// </summary>
        public int? MaxStatus { get; set; }

        public int? BelongsAdGroupStatus { get; set; }

        public int? BelongsCampaignCriterionStatus { get; set; }

        public int? BelongsCampaignTargetStatus { get; set; }

        public int? BelongsCampaignAdOptionStatus { get; set; }

        public int LowerAdGroupCount { get; set; }

        public int LowerCampaignCriterionCount { get; set; }

        public int LowerCampaignTargetCount { get; set; }

        public int LowerCampaignAdOptionCount { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.CampaignEntitiesStatus;

        long IEntity.Pk => Id;

        long IEntity.EntityId => CampaignId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
