/*
 * Holds one shared page feed row with its name, representative URL and item counts by review
 * state. It exposes the row through IEntity with Id as Pk and PageFeedId as the entity id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedPageFeed entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class SharedPageFeed : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long PageFeedId { get; set; }

        public string PageFeedName { get; set; }

        public string RepresentativeUrl { get; set; }

        /// <summary>
        /// All eight counts are non-nullable ints, so an unset count reads 0 rather than null.
        /// Nothing in this class ties EntityCount to the other counts.
        /// </summary>
        public int EntityCount { get; set; }

        public int ApprovedCount { get; set; }

        public int PendingCount { get; set; }

        public int ApprovedWithReviewCount { get; set; }

        public int ReviewCount { get; set; }

        public int DisapprovedCount { get; set; }

        public int PreDisapprovedCount { get; set; }

        public int PostDisapprovedCount { get; set; }

        public long? PageFeedTrackId { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        /// <summary>
        /// This is a plain long, so it reads 0 when unset.
        /// </summary>
        public long ErrorColumnInfo { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.SharedPageFeed;

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is PageFeedId.
        /// </summary>
        long IEntity.EntityId => PageFeedId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
