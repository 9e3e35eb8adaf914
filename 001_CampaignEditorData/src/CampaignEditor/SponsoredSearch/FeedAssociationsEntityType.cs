/*
 * Describes rows associating a feed item with an optional campaign or ad group. Each row carries
 * component and placeholder types, an extension type, a user status and download, shape, status
 * and error fields. The internal constructor creates each descriptor with Property<T> and binds Pk
 * to Id, EntityId to FeedItemId and ShapeProperty to Shape.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The FeedAssociations entity kind, stored in FeedAssociations.
    /// </summary>
    public class FeedAssociationsEntityType : EntityType
    {
        internal FeedAssociationsEntityType()
            : base("FeedAssociations", "FeedAssociations", typeof(FeedAssociations))
        {
            Id = Property<long>("Id", "id");
            // AccountId is inherited from EntityType rather than declared here.
            AccountId = Property<long>("AccountId", "accountId");
            // CampaignId and AdGroupId are both nullable, while FeedItemId is a plain long, so the
            // feed item is the one link with a non-null typed slot.
            CampaignId = Property<long?>("CampaignId", "campaignId");
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            FeedItemId = Property<long>("FeedItemId", "feedItemId");
            ComponentType = Property<int?>("ComponentType", "componentType");
            PlaceholderType = Property<int?>("PlaceholderType", "placeholderType");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // ExtensionType uses the nullable InputExtensionType, while UserStatus uses the
            // non-nullable UserStatus enum.
            ExtensionType = Property<InputExtensionType?>("ExtensionType", "extensionType");
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            Pk = Id;
            // EntityId follows the feed item, not the row Id used for Pk. These assignments copy
            // references made above, so they must stay after those calls.
            EntityId = FeedItemId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<long> FeedItemId { get; }

        public EntityPropertyInfo<int?> ComponentType { get; }

        public EntityPropertyInfo<int?> PlaceholderType { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<InputExtensionType?> ExtensionType { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }
    }
}
