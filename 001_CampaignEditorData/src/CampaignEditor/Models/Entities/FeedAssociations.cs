/*
 * Holds one row associating a feed item with a campaign or ad group, exposed through IEntity with
 * EntityId mapped to FeedItemId and Pk to Id.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the FeedAssociations entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class FeedAssociations : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        /// <summary>
        /// CampaignId and AdGroupId are both nullable, so a row may set either, both or neither;
        /// nothing here checks the combination.
        /// </summary>
        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public long FeedItemId { get; set; }

        public int? ComponentType { get; set; }

        public int? PlaceholderType { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public long ErrorColumnInfo { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public InputExtensionType? ExtensionType { get; set; }

        public UserStatus UserStatus { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.FeedAssociations;

        long IEntity.Pk => Id;

        /// <summary>
        /// Several association rows for one feed item share this EntityId and are told apart by Pk,
        /// which is Id.
        /// </summary>
        long IEntity.EntityId => FeedItemId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
