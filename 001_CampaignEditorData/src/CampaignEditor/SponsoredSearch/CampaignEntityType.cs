/*
 * Registers each column of a campaign row as a typed EntityPropertyInfo, so other code can reach
 * campaign fields through descriptors rather than raw strings. The internal constructor builds
 * them all in one pass with Property<T>. It tags money fields with UnitCode.Currency and bid
 * multipliers with UnitCode.Multiplier, then wires the base EntityType's Pk, EntityId and
 * ShapeProperty to three of the descriptors. Every property is get-only, so the set is fixed once
 * the object exists. It is the only entity type in this document whose base call passes a fourth
 * argument, true.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The Campaign entity kind, stored in CampaignEntities.
    /// </summary>
    public class CampaignEntityType : EntityType
    {
        /// <summary>
        /// Internal, so instances can only be made inside this assembly. In each Property&lt;T&gt;
        /// call the first string matches the C# property it is stored in and the second is the
        /// camelCase key, so renaming a property means checking both strings.
        /// </summary>
        internal CampaignEntityType()
            : base("Campaign", "CampaignEntities", typeof(Campaign), true)
        {
            Id = Property<long>("Id", "id");
            // AccountId is not declared in this class; the assignment targets a member inherited
            // from EntityType.
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            CampaignName = Property<string>("CampaignName", "campaignName");
            // UserStatus, BiddingStrategyType and the two geo-target types are registered with
            // non-nullable enum types. CampaignType and DlBiddingStrategyType use nullable ones,
            // so only those two can carry no value.
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            StartDate = Property<DateTime?>("StartDate", "startDate");
            EndDate = Property<DateTime?>("EndDate", "endDate");
            Period = Property<int?>("Period", "period");
            // Amount is tagged as a currency value. The same UnitCode.Currency tag goes to
            // BidCeiling, StandardBidCeiling and TargetCpa, and to no other property in this
            // class.
            Amount = Property<decimal?>("Amount", "amount", unitCode: UnitCode.Currency);
            BiddingStrategyType = Property<BiddingStrategyType>("BiddingStrategyType", "biddingStrategyType");
            BidCeiling = Property<decimal?>("BidCeiling", "bidCeiling", unitCode: UnitCode.Currency);
            Settings = Property<string>("Settings", "settings");
            PositiveGeoTargetType = Property<GeoTargetType>("PositiveGeoTargetType", "positiveGeoTargetType");
            NegativeGeoTargetType = Property<NegativeGeoTargetType>("NegativeGeoTargetType", "negativeGeoTargetType");
            OptInBool = Property<bool?>("OptInBool", "optInBool");
            // The Dl-prefixed descriptors (DlDate, DlStartDate, DlEndDate, DlBiddingStrategyType
            // and DlBiddingStrategyId) are all nullable types.
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            DlStartDate = Property<DateTime?>("DlStartDate", "dlStartDate");
            ServingStatus = Property<int?>("ServingStatus", "servingStatus");
            DlEndDate = Property<DateTime?>("DlEndDate", "dlEndDate");
            // DeleteFlag is a non-nullable int and ErrorColumnInfo a non-nullable long, so neither
            // descriptor has a null state, unlike most of the optional fields around them.
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            PlatformTargetId = Property<long?>("PlatformTargetId", "platformTargetId");
            // BidMultiplier, TabletBidMultiplier and DesktopBidMultiplier are the three properties
            // in this class tagged UnitCode.Multiplier.
            BidMultiplier = Property<decimal?>("BidMultiplier", "bidMultiplier", unitCode: UnitCode.Multiplier);
            NetworkTargetId = Property<long?>("NetworkTargetId", "networkTargetId");
            NetworkCoverageType = Property<int?>("NetworkCoverageType", "networkCoverageType");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            CampaignType = Property<CampaignType?>("CampaignType", "campaignType");
            AppStore = Property<int?>("AppStore", "appStore");
            AppId = Property<string>("AppId", "appId");
            CampaignTrackId = Property<long?>("CampaignTrackId", "campaignTrackId");
            TrackingUrl = Property<string>("TrackingUrl", "trackingUrl");
            CustomParameters = Property<string>("CustomParameters", "customParameters");
            UrlApprovalStatus = Property<int?>("UrlApprovalStatus", "urlApprovalStatus");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            BiddingStrategyId = Property<long?>("BiddingStrategyId", "biddingStrategyId");
            // BiddingStrategyName passes null where the other calls pass a camelCase key;
            // PageFeedName and LabelName below do the same, and no other call in this class does.
            BiddingStrategyName = Property<string>("BiddingStrategyName", null);
            DlBiddingStrategyType = Property<BiddingStrategyType?>("DlBiddingStrategyType", "dlBiddingStrategyType");
            ReviewTrackingUrl = Property<string>("ReviewTrackingUrl", "reviewTrackingUrl");
            ReviewCustomParameters = Property<string>("ReviewCustomParameters", "reviewCustomParameters");
            TabletBidMultiplier = Property<decimal?>("TabletBidMultiplier", "tabletBidMultiplier", unitCode: UnitCode.Multiplier);
            DesktopBidMultiplier = Property<decimal?>("DesktopBidMultiplier", "desktopBidMultiplier", unitCode: UnitCode.Multiplier);
            TargetAll = Property<TargetAll>("TargetAll", "targetAll");
            PageFeedIds = Property<string>("PageFeedIds", "pageFeedIds");
            PageFeedName = Property<string>("PageFeedName", null);
            LabelName = Property<string>("LabelName", null);
            StandardBidCeiling = Property<decimal?>("StandardBidCeiling", "standardBidCeiling", unitCode: UnitCode.Currency);
            TargetCpa = Property<decimal?>("TargetCpa", "targetCpa", unitCode: UnitCode.Currency);
            // TargetRoas and TargetImpressionShare are decimals registered without a unitCode,
            // unlike TargetCpa on the line above.
            TargetRoas = Property<decimal?>("TargetRoas", "targetRoas");
            DasUseUrlsType = Property<int?>("DasUseUrlsType", "dasUseUrlsType");
            Domain = Property<string>("Domain", "domain");
            TargetImpressionShareLocation = Property<int?>("TargetImpressionShareLocation", "targetImpressionShareLocation");
            TargetImpressionShare = Property<decimal?>("TargetImpressionShare", "targetImpressionShare");
            DlBiddingStrategyId = Property<long?>("DlBiddingStrategyId", "dlBiddingStrategyId");
            // Pk gets the row Id, EntityId the CampaignId and ShapeProperty the Shape descriptor.
            // These lines copy references set earlier in this constructor, so moving them above
            // those calls would leave the base members null.
            Pk = Id;
            EntityId = CampaignId;
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Get-only: this descriptor is set by the constructor and cannot be replaced afterwards,
        /// and the same holds for every property below.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }

        public EntityPropertyInfo<int?> Period { get; }

        public EntityPropertyInfo<decimal?> Amount { get; }

        public EntityPropertyInfo<BiddingStrategyType> BiddingStrategyType { get; }

        public EntityPropertyInfo<decimal?> BidCeiling { get; }

        public EntityPropertyInfo<string> Settings { get; }

        public EntityPropertyInfo<GeoTargetType> PositiveGeoTargetType { get; }

        public EntityPropertyInfo<NegativeGeoTargetType> NegativeGeoTargetType { get; }

        public EntityPropertyInfo<bool?> OptInBool { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<DateTime?> DlStartDate { get; }

        public EntityPropertyInfo<int?> ServingStatus { get; }

        public EntityPropertyInfo<DateTime?> DlEndDate { get; }

        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<long?> PlatformTargetId { get; }

        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        public EntityPropertyInfo<long?> NetworkTargetId { get; }

        public EntityPropertyInfo<int?> NetworkCoverageType { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<CampaignType?> CampaignType { get; }

        public EntityPropertyInfo<int?> AppStore { get; }

        public EntityPropertyInfo<string> AppId { get; }

        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<string> TrackingUrl { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        public EntityPropertyInfo<int?> UrlApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<long?> BiddingStrategyId { get; }

        /// <summary>
        /// Declared like the other string descriptors, but the constructor creates it with a null
        /// key.
        /// </summary>
        public EntityPropertyInfo<string> BiddingStrategyName { get; }

        public EntityPropertyInfo<BiddingStrategyType?> DlBiddingStrategyType { get; }

        public EntityPropertyInfo<string> ReviewTrackingUrl { get; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        public EntityPropertyInfo<decimal?> TabletBidMultiplier { get; }

        public EntityPropertyInfo<decimal?> DesktopBidMultiplier { get; }

        public EntityPropertyInfo<TargetAll> TargetAll { get; }

        public EntityPropertyInfo<string> PageFeedIds { get; }

        public EntityPropertyInfo<string> PageFeedName { get; }

        public EntityPropertyInfo<string> LabelName { get; }

        public EntityPropertyInfo<decimal?> StandardBidCeiling { get; }

        public EntityPropertyInfo<decimal?> TargetCpa { get; }

        public EntityPropertyInfo<decimal?> TargetRoas { get; }

        public EntityPropertyInfo<int?> DasUseUrlsType { get; }

        public EntityPropertyInfo<string> Domain { get; }

        public EntityPropertyInfo<int?> TargetImpressionShareLocation { get; }

        public EntityPropertyInfo<decimal?> TargetImpressionShare { get; }

        /// <summary>
        /// DlBiddingStrategyId is the last descriptor created before the Pk, EntityId and
        /// ShapeProperty assignments.
        /// </summary>
        public EntityPropertyInfo<long?> DlBiddingStrategyId { get; }
    }
}
