/*
 * Defines the AdGroupCriterion kind as typed property descriptors on EntityType, built the same
 * way as the ad kind above. The internal constructor registers each descriptor through
 * Property<T>, then makes Id the Pk, CriterionId the EntityId and Shape the ShapeProperty. MaxCpc
 * is the only descriptor here given a unitCode. A second set of Review-prefixed URL strings and a
 * DlAdvanced bool sit beside the ordinary URL fields and Advanced.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The AdGroupCriterion entity kind, stored in AdGroupCriterionEntities.
    /// </summary>
    public class AdGroupCriterionEntityType : EntityType
    {
        /// <summary>
        /// Passes true as the fourth base argument. AdGroupAdEntityType, AdGroupEntityType and
        /// CampaignCriterionEntityType do the same, while the other two kinds omit it.
        /// </summary>
        internal AdGroupCriterionEntityType()
            : base("AdGroupCriterion", "AdGroupCriterionEntities", typeof(AdGroupCriterion), true)
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            // CampaignName, AdGroupName, CampaignTrackId, AdGroupTrackId and LabelName take null
            // as the second argument. CriterionTrackId, unlike the two parent track ids, has its
            // own key.
            CampaignName = Property<string>("CampaignName", null);
            AdGroupId = Property<long>("AdGroupId", "adGroupId");
            AdGroupName = Property<string>("AdGroupName", null);
            // CriterionId is plain long and later becomes EntityId. CriterionUse is typed by
            // AdGroupCriterionUse, a different type from the one the campaign criterion kind uses.
            CriterionId = Property<long>("CriterionId", "criterionId");
            CriterionUse = Property<AdGroupCriterionUse>("CriterionUse", "criterionUse");
            Text = Property<string>("Text", "text");
            // Matchtype is int?, so it may be null, while Text is a plain string descriptor.
            Matchtype = Property<int?>("Matchtype", "matchtype");
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            ApprovalStatus = Property<ApprovalStatus>("ApprovalStatus", "approvalStatus");
            DestinationUrl = Property<string>("DestinationUrl", "destinationUrl");
            // The only descriptor in this kind with a unitCode, passed by name as
            // UnitCode.Currency. Its decimal? type lets the value be null.
            MaxCpc = Property<decimal?>("MaxCpc", "maxCpc", unitCode: UnitCode.Currency);
            // BidSource uses its own AdGroupCriterion_BidSource type rather than an int.
            BidSource = Property<AdGroupCriterion_BidSource>("BidSource", "bidSource");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            AdGroupTrackId = Property<long?>("AdGroupTrackId", null);
            CriterionTrackId = Property<long?>("CriterionTrackId", "criterionTrackId");
            AdvancedUrl = Property<string>("AdvancedUrl", "advancedUrl");
            AdvancedMobileUrl = Property<string>("AdvancedMobileUrl", "advancedMobileUrl");
            TrackingUrl = Property<string>("TrackingUrl", "trackingUrl");
            CustomParameters = Property<string>("CustomParameters", "customParameters");
            Advanced = Property<bool>("Advanced", "advanced");
            // Each Review-prefixed string shares its suffix with a URL field above:
            // DestinationUrl, AdvancedUrl, AdvancedMobileUrl, TrackingUrl and CustomParameters.
            // DlAdvanced is a second bool beside Advanced. All of them are registered as separate
            // descriptors with their own keys.
            ReviewDestinationUrl = Property<string>("ReviewDestinationUrl", "reviewDestinationUrl");
            ReviewAdvancedUrl = Property<string>("ReviewAdvancedUrl", "reviewAdvancedUrl");
            ReviewAdvancedMobileUrl = Property<string>("ReviewAdvancedMobileUrl", "reviewAdvancedMobileUrl");
            ReviewTrackingUrl = Property<string>("ReviewTrackingUrl", "reviewTrackingUrl");
            ReviewCustomParameters = Property<string>("ReviewCustomParameters", "reviewCustomParameters");
            DlAdvanced = Property<bool>("DlAdvanced", "dlAdvanced");
            LabelName = Property<string>("LabelName", null);
            TrademarkStatus = Property<string>("TrademarkStatus", "trademarkStatus");
            InvalidedTrademarks = Property<string>("InvalidedTrademarks", "invalidedTrademarks");
            // Set after every descriptor exists, because the get-only properties hold their
            // defaults until assigned. EntityId uses CriterionId, not Id.
            Pk = Id;
            EntityId = CriterionId;
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Assigned to Pk in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<long> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        /// <summary>
        /// Assigned to EntityId, so the criterion id is this kind's identity descriptor.
        /// </summary>
        public EntityPropertyInfo<long> CriterionId { get; }

        public EntityPropertyInfo<AdGroupCriterionUse> CriterionUse { get; }

        public EntityPropertyInfo<string> Text { get; }

        public EntityPropertyInfo<int?> Matchtype { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }

        public EntityPropertyInfo<ApprovalStatus> ApprovalStatus { get; }

        public EntityPropertyInfo<string> DestinationUrl { get; }

        /// <summary>
        /// Carries UnitCode.Currency from its registration. It is the only descriptor here with a
        /// unit code.
        /// </summary>
        public EntityPropertyInfo<decimal?> MaxCpc { get; }

        public EntityPropertyInfo<AdGroupCriterion_BidSource> BidSource { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        /// <summary>
        /// long? with the key criterionTrackId. CampaignTrackId and AdGroupTrackId above have null
        /// there instead.
        /// </summary>
        public EntityPropertyInfo<long?> CriterionTrackId { get; }

        public EntityPropertyInfo<string> AdvancedUrl { get; }

        public EntityPropertyInfo<string> AdvancedMobileUrl { get; }

        public EntityPropertyInfo<string> TrackingUrl { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        public EntityPropertyInfo<bool> Advanced { get; }

        public EntityPropertyInfo<string> ReviewDestinationUrl { get; }

        public EntityPropertyInfo<string> ReviewAdvancedUrl { get; }

        public EntityPropertyInfo<string> ReviewAdvancedMobileUrl { get; }

        public EntityPropertyInfo<string> ReviewTrackingUrl { get; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        /// <summary>
        /// bool, like Advanced, so it has no null value.
        /// </summary>
        public EntityPropertyInfo<bool> DlAdvanced { get; }

        public EntityPropertyInfo<string> LabelName { get; }

        public EntityPropertyInfo<string> TrademarkStatus { get; }

        /// <summary>
        /// Last descriptor. A new one needs both a declaration here and an assignment in the
        /// constructor.
        /// </summary>
        public EntityPropertyInfo<string> InvalidedTrademarks { get; }
    }
}
