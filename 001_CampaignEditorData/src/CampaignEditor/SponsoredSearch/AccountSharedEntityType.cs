/*
 * Registers one descriptor per AccountShared column in the constructor. It then picks Id as the
 * row key, SharedListId as the entity id and Shape as the shape property.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The AccountShared entity kind, stored in AccountSharedEntities.
    /// </summary>
    public class AccountSharedEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so only this assembly builds this set of descriptors.
        /// </summary>
        internal AccountSharedEntityType()
            : base("AccountShared", "AccountSharedEntities", typeof(AccountShared))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            SharedListId = Property<long>("SharedListId", "sharedListId");
            SharedListName = Property<string>("SharedListName", "sharedListName");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // Id is the row key while SharedListId is the entity id, so rows of one shared list
            // report the same EntityId.
            Pk = Id;
            EntityId = SharedListId;
            // Unlike AccountEntityType, this kind names a shape descriptor, taken from its Shape
            // column.
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> SharedListId { get; }

        public EntityPropertyInfo<string> SharedListName { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }
    }
}
