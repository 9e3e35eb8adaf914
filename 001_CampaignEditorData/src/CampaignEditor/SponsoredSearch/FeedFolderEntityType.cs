/*
 * Defines typed descriptors for feed folder rows. Each row holds a folder ID and name together
 * with one feed attribute's ID, name, placeholder field and column number, plus shape, status,
 * date and error fields. The internal constructor builds each descriptor with Property<T>, then
 * binds Pk to Id, EntityId to FeedFolderId and ShapeProperty to Shape.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The FeedFolder entity kind, stored in FeedFolder.
    /// </summary>
    public class FeedFolderEntityType : EntityType
    {
        internal FeedFolderEntityType()
            : base("FeedFolder", "FeedFolder", typeof(FeedFolder))
        {
            Id = Property<long>("Id", "id");
            // AccountId is inherited from EntityType and has no declaration in this class.
            AccountId = Property<long>("AccountId", "accountId");
            FeedFolderId = Property<long>("FeedFolderId", "feedFolderId");
            FeedFolderName = Property<string>("FeedFolderName", "feedFolderName");
            // FeedAttributeId is a non-nullable long while ColumnNo is int?, so only the column
            // number can be absent.
            FeedAttributeId = Property<long>("FeedAttributeId", "feedAttributeId");
            FeedAttributeName = Property<string>("FeedAttributeName", "feedAttributeName");
            PlaceholderField = Property<string>("PlaceholderField", "placeholderField");
            ColumnNo = Property<int?>("ColumnNo", "columnNo");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            Pk = Id;
            // EntityId is the folder ID rather than the attribute ID or the row Id used for Pk.
            EntityId = FeedFolderId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> FeedFolderId { get; }

        public EntityPropertyInfo<string> FeedFolderName { get; }

        public EntityPropertyInfo<long> FeedAttributeId { get; }

        public EntityPropertyInfo<string> FeedAttributeName { get; }

        public EntityPropertyInfo<string> PlaceholderField { get; }

        public EntityPropertyInfo<int?> ColumnNo { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
