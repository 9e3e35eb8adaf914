/*
 * Describes the Account entity kind: its name, its table, its row class, and one property
 * descriptor per column. The constructor registers each column through Property, passing the
 * property name and a lower-camel-case alias, and keeps each returned descriptor in a public
 * property. Pk and EntityId both point to the AccountId descriptor, and no ShapeProperty is set.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The Account entity kind, stored in AccountEntities.
    /// </summary>
    public class AccountEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so only this assembly can create the kind.
        /// </summary>
        internal AccountEntityType()
            : base("Account", "AccountEntities", typeof(Account))
        {
            AccountId = Property<long>("AccountId", "accountId");
            AccountName = Property<string>("AccountName", "accountName");
            AccountType = Property<int?>("AccountType", "accountType");
            AccountStatus = Property<int?>("AccountStatus", "accountStatus");
            DeliveryStatus = Property<int?>("DeliveryStatus", "deliveryStatus");
            // Amount is the only column registered with a unit code, which marks it as a currency
            // value.
            Amount = Property<decimal?>("Amount", "amount", unitCode: UnitCode.Currency);
            LimitChargeType = Property<int?>("LimitChargeType", "limitChargeType");
            StartDate = Property<DateTime?>("StartDate", "startDate");
            EndDate = Property<DateTime?>("EndDate", "endDate");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Status = Property<EntityStatus>("Status", "status");
            TrackingURL = Property<string>("TrackingURL", "trackingURL");
            // Both keys point to one descriptor, so the account id serves as the row key and as
            // the entity id. AccountId is assigned here but is not declared in this class.
            Pk = AccountId;
            EntityId = AccountId;
        }

        public EntityPropertyInfo<string> AccountName { get; }

        public EntityPropertyInfo<int?> AccountType { get; }

        public EntityPropertyInfo<int?> AccountStatus { get; }

        public EntityPropertyInfo<int?> DeliveryStatus { get; }

        public EntityPropertyInfo<decimal?> Amount { get; }

        public EntityPropertyInfo<int?> LimitChargeType { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<string> TrackingURL { get; }
    }
}
