/*
 * Defines typed descriptors for rows linking a campaign to a shared list, each carrying a keyword,
 * download and reflection dates, shape, status and error bits. The internal constructor builds
 * each descriptor with Property<T>, then points Pk at Id, EntityId at SharedListId and
 * ShapeProperty at Shape.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The CampaignSharedSet entity kind, stored in CampaignSharedSetEntities.
    /// </summary>
    public class CampaignSharedSetEntityType : EntityType
    {
        internal CampaignSharedSetEntityType()
            : base("CampaignSharedSet", "CampaignSharedSetEntities", typeof(CampaignSharedSet))
        {
            Id = Property<long>("Id", "id");
            // AccountId is inherited from EntityType rather than declared in this class.
            AccountId = Property<long>("AccountId", "accountId");
            SharedListId = Property<long>("SharedListId", "sharedListId");
            // SharedListName and CampaignName are created with a null key instead of a camelCase
            // one, unlike their ID counterparts.
            SharedListName = Property<string>("SharedListName", null);
            CampaignId = Property<long>("CampaignId", "campaignId");
            CampaignName = Property<string>("CampaignName", null);
            Keyword = Property<string>("Keyword", "keyword");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            Pk = Id;
            // The descriptor used as EntityId is the shared-list ID, not the campaign ID or the
            // row Id that serves as Pk.
            EntityId = SharedListId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> SharedListId { get; }

        public EntityPropertyInfo<string> SharedListName { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<string> Keyword { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
