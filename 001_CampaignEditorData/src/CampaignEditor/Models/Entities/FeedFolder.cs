/*
 * Holds one feed folder row with a single attribute's id, name, placeholder field and column
 * number, exposed through IEntity with EntityId mapped to FeedFolderId.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the FeedFolder entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class FeedFolder : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long FeedFolderId { get; set; }

        public string FeedFolderName { get; set; }

        /// <summary>
        /// Each row carries one attribute, so a folder with several attributes takes several rows
        /// that share FeedFolderId, and with it EntityId, and differ by Id.
        /// </summary>
        public long FeedAttributeId { get; set; }

        public string FeedAttributeName { get; set; }

        public string PlaceholderField { get; set; }

        /// <summary>
        /// ColumnNo is nullable, so an attribute can be stored without a column position.
        /// </summary>
        public int? ColumnNo { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.FeedFolder;

        long IEntity.Pk => Id;

        long IEntity.EntityId => FeedFolderId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
