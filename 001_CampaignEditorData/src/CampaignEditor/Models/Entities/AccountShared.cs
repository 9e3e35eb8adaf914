/*
 * Links an account to a shared list: Id is the row id, SharedListId is the list the row stands
 * for, and AccountId is the owning account.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the AccountShared entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class AccountShared : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long SharedListId { get; set; }

        public string SharedListName { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.AccountShared;

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is SharedListId rather than Id, so it differs from Pk for the same row.
        /// </summary>
        long IEntity.EntityId => SharedListId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Empty, so a new row keeps the values the caller set.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
