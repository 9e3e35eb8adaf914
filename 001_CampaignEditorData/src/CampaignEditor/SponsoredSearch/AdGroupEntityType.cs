/*
 * Defines the AdGroup kind on EntityType as typed descriptors. The internal constructor registers
 * them through Property<T>, then wires Id to Pk, AdGroupId to EntityId and Shape to ShapeProperty.
 * Amount, KeywordMaxCpc and TargetCpa get UnitCode.Currency, and the three bid multipliers get
 * UnitCode.Multiplier. TargetRoas is a decimal? registered with no unitCode. Several descriptors
 * take null as the second argument: CampaignName through BiddingStrategyType at the top,
 * CampaignTrackId, LabelName and the four bidding strategy id and type fields.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The AdGroup entity kind, stored in AdGroupEntities.
    /// </summary>
    public class AdGroupEntityType : EntityType
    {
        /// <summary>
        /// Passes true as the fourth base argument. AdGroupTrackId here has the key adGroupTrackId,
        /// whereas the ad and criterion kinds register AdGroupTrackId with null.
        /// </summary>
        internal AdGroupEntityType()
            : base("AdGroup", "AdGroupEntities", typeof(AdGroup), true)
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            CampaignName = Property<string>("CampaignName", null);
            // CampaignType, AppStore, AppId, Amount and BiddingStrategyType take null as the
            // second argument. In AdGroupAdEntityType, AppStore and AppId have the keys appStore
            // and appId instead.
            CampaignType = Property<CampaignType?>("CampaignType", null);
            AppStore = Property<int?>("AppStore", null);
            AppId = Property<string>("AppId", null);
            // Amount keeps UnitCode.Currency even though its second argument is null, so the unit
            // is set independently of the key.
            Amount = Property<decimal?>("Amount", null, unitCode: UnitCode.Currency);
            BiddingStrategyType = Property<BiddingStrategyType?>("BiddingStrategyType", null);
            AdGroupId = Property<long>("AdGroupId", "adGroupId");
            AdGroupName = Property<string>("AdGroupName", "adGroupName");
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            KeywordMaxCpc = Property<decimal?>("KeywordMaxCpc", "keywordMaxCpc", unitCode: UnitCode.Currency);
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            PlatformType = Property<int?>("PlatformType", "platformType");
            // BidMultiplier, TabletBidMultiplier and DesktopBidMultiplier all pass
            // UnitCode.Multiplier, while KeywordMaxCpc above passes UnitCode.Currency.
            BidMultiplier = Property<decimal?>("BidMultiplier", "bidMultiplier", unitCode: UnitCode.Multiplier);
            Type = Property<int?>("Type", "type");
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            AdGroupTrackId = Property<long?>("AdGroupTrackId", "adGroupTrackId");
            TrackingUrl = Property<string>("TrackingUrl", "trackingUrl");
            CustomParameters = Property<string>("CustomParameters", "customParameters");
            UrlApprovalStatus = Property<int?>("UrlApprovalStatus", "urlApprovalStatus");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            ReviewTrackingUrl = Property<string>("ReviewTrackingUrl", "reviewTrackingUrl");
            ReviewCustomParameters = Property<string>("ReviewCustomParameters", "reviewCustomParameters");
            // TargetAll and AdServingOptimizationStatus use named types as T rather than int.
            TargetAll = Property<TargetAll>("TargetAll", "targetAll");
            TabletBidMultiplier = Property<decimal?>("TabletBidMultiplier", "tabletBidMultiplier", unitCode: UnitCode.Multiplier);
            DesktopBidMultiplier = Property<decimal?>("DesktopBidMultiplier", "desktopBidMultiplier", unitCode: UnitCode.Multiplier);
            AdServingOptimizationStatus = Property<AdGroup_AdServingOptimizationStatuses>("AdServingOptimizationStatus", "adServingOptimizationStatus");
            LabelName = Property<string>("LabelName", null);
            BiddingStrategyId = Property<long?>("BiddingStrategyId", null);
            // TargetCpa passes UnitCode.Currency. TargetRoas on the next line is also decimal? but
            // passes no unitCode, the same split as in BiddingStrategyEntityType.
            TargetCpa = Property<decimal?>("TargetCpa", "targetCpa", unitCode: UnitCode.Currency);
            TargetRoas = Property<decimal?>("TargetRoas", "targetRoas");
            // DlBiddingStrategyType and DlBiddingStrategyId match BiddingStrategyType and
            // BiddingStrategyId in type, and all four are registered with null as the second
            // argument.
            DlBiddingStrategyType = Property<BiddingStrategyType?>("DlBiddingStrategyType", null);
            DlBiddingStrategyId = Property<long?>("DlBiddingStrategyId", null);
            // Assigned last because the get-only properties hold their defaults until set above.
            Pk = Id;
            EntityId = AdGroupId;
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Assigned to Pk in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>
        /// Nullable CampaignType, so a missing campaign type can be held as null.
        /// </summary>
        public EntityPropertyInfo<CampaignType?> CampaignType { get; }

        public EntityPropertyInfo<int?> AppStore { get; }

        public EntityPropertyInfo<string> AppId { get; }

        /// <summary>
        /// decimal? with UnitCode.Currency but no key.
        /// </summary>
        public EntityPropertyInfo<decimal?> Amount { get; }

        /// <summary>
        /// BiddingStrategyType? here, whereas BiddingStrategyEntityType declares its
        /// BiddingStrategyType descriptor as non-nullable.
        /// </summary>
        public EntityPropertyInfo<BiddingStrategyType?> BiddingStrategyType { get; }

        /// <summary>
        /// Assigned to EntityId, so the ad group id identifies this kind.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }

        public EntityPropertyInfo<decimal?> KeywordMaxCpc { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int?> PlatformType { get; }

        /// <summary>
        /// One of three multiplier descriptors registered with UnitCode.Multiplier.
        /// </summary>
        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        public EntityPropertyInfo<int?> Type { get; }

        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        public EntityPropertyInfo<string> TrackingUrl { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        public EntityPropertyInfo<int?> UrlApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<string> ReviewTrackingUrl { get; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        public EntityPropertyInfo<TargetAll> TargetAll { get; }

        public EntityPropertyInfo<decimal?> TabletBidMultiplier { get; }

        public EntityPropertyInfo<decimal?> DesktopBidMultiplier { get; }

        public EntityPropertyInfo<AdGroup_AdServingOptimizationStatuses> AdServingOptimizationStatus { get; }

        public EntityPropertyInfo<string> LabelName { get; }

        public EntityPropertyInfo<long?> BiddingStrategyId { get; }

        public EntityPropertyInfo<decimal?> TargetCpa { get; }

        /// <summary>
        /// decimal? with the key targetRoas and no unit code.
        /// </summary>
        public EntityPropertyInfo<decimal?> TargetRoas { get; }

        public EntityPropertyInfo<BiddingStrategyType?> DlBiddingStrategyType { get; }

        /// <summary>
        /// Last descriptor. A new one must also be assigned in the constructor, since get-only
        /// properties can only be set there.
        /// </summary>
        public EntityPropertyInfo<long?> DlBiddingStrategyId { get; }
    }
}
