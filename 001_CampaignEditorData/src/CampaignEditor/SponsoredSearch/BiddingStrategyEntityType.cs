/*
 * Defines the BiddingStrategy kind on EntityType. The internal constructor registers its
 * descriptors through Property<T>, then sets Pk to Id, EntityId to BiddingStrategyId and
 * ShapeProperty to Shape. It passes three arguments to the base, omitting the true that the ad
 * group kinds pass, and it has no DeleteFlag descriptor.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The BiddingStrategy entity kind, stored in BiddingStrategy.
    /// </summary>
    public class BiddingStrategyEntityType : EntityType
    {
        internal BiddingStrategyEntityType()
            : base("BiddingStrategy", "BiddingStrategy", typeof(BiddingStrategy))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            BiddingStrategyId = Property<long>("BiddingStrategyId", "biddingStrategyId");
            BiddingStrategyName = Property<string>("BiddingStrategyName", "biddingStrategyName");
            // BiddingStrategyType is non-nullable here, unlike the BiddingStrategyType?
            // descriptors on AdGroupEntityType.
            BiddingStrategyType = Property<BiddingStrategyType>("BiddingStrategyType", "biddingStrategyType");
            TargetRoas = Property<decimal?>("TargetRoas", "targetRoas");
            // TargetCpa, BidCeiling and BidFloor carry UnitCode.Currency. TargetRoas above and
            // TargetImpressionShare below are decimal? without a unitCode.
            TargetCpa = Property<decimal?>("TargetCpa", "targetCpa", unitCode: UnitCode.Currency);
            BidCeiling = Property<decimal?>("BidCeiling", "bidCeiling", unitCode: UnitCode.Currency);
            BidFloor = Property<decimal?>("BidFloor", "bidFloor", unitCode: UnitCode.Currency);
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // TargetImpressionShareLocation is int? and may be null independently of
            // TargetImpressionShare.
            TargetImpressionShareLocation = Property<int?>("TargetImpressionShareLocation", "targetImpressionShareLocation");
            TargetImpressionShare = Property<decimal?>("TargetImpressionShare", "targetImpressionShare");
            // Set after all descriptors exist. EntityId uses BiddingStrategyId, not Id.
            Pk = Id;
            EntityId = BiddingStrategyId;
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Assigned to Pk in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Assigned to EntityId, so it is this kind's identity descriptor.
        /// </summary>
        public EntityPropertyInfo<long> BiddingStrategyId { get; }

        public EntityPropertyInfo<string> BiddingStrategyName { get; }

        public EntityPropertyInfo<BiddingStrategyType> BiddingStrategyType { get; }

        public EntityPropertyInfo<decimal?> TargetRoas { get; }

        public EntityPropertyInfo<decimal?> TargetCpa { get; }

        public EntityPropertyInfo<decimal?> BidCeiling { get; }

        public EntityPropertyInfo<decimal?> BidFloor { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<int?> TargetImpressionShareLocation { get; }

        /// <summary>
        /// Last descriptor. It is a decimal? with no unit code.
        /// </summary>
        public EntityPropertyInfo<decimal?> TargetImpressionShare { get; }
    }
}
