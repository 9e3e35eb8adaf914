/*
 * Holds one bidding-strategy row as plain settable properties and exposes it to generic code
 * through IEntity. Its IEntity members are implemented explicitly, so they can only be reached
 * through an IEntity reference, where Pk maps to Id and EntityId maps to BiddingStrategyId.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the BiddingStrategy entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class BiddingStrategy : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long BiddingStrategyId { get; set; }

        public string BiddingStrategyName { get; set; }

        public BiddingStrategyType BiddingStrategyType { get; set; }

        /// <summary>
        /// Left null when unset, so a null target is distinct from a target of 0.
        /// </summary>
        public decimal? TargetRoas { get; set; }

        public decimal? TargetCpa { get; set; }

        public decimal? BidCeiling { get; set; }

        public decimal? BidFloor { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public long ErrorColumnInfo { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public int? TargetImpressionShareLocation { get; set; }

        public decimal? TargetImpressionShare { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.BiddingStrategy;

        long IEntity.Pk => Id;

        /// <summary>
        /// Generic code keys this row by BiddingStrategyId while Pk stays the row's Id, so the two
        /// values can differ.
        /// </summary>
        long IEntity.EntityId => BiddingStrategyId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
