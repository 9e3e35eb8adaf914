/*
 * Carries one account row; as its IEntity members show, the account is its own key, so no separate
 * row id exists.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the Account entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class Account : IEntity
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public int? AccountType { get; set; }

        public int? AccountStatus { get; set; }

        public int? DeliveryStatus { get; set; }

        public decimal? Amount { get; set; }

        public int? LimitChargeType { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityStatus Status { get; set; }

        public string TrackingURL { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.Account;

        /// <summary>
        /// Pk, EntityId and AccountId all return AccountId, so lookups by row key and grouping by
        /// account use the same value.
        /// </summary>
        long IEntity.Pk => AccountId;

        long IEntity.EntityId => AccountId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Empty: a new account gets no defaults before insert.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
