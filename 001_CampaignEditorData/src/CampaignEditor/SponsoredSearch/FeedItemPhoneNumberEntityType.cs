/*
 * Registers the column descriptors for the phone-number feed item under the "FeedAssociations"
 * name and the FeedItemPhoneNumber model type. The constructor creates each descriptor with
 * Property<T> and stores it in a get-only property. It then reuses Id for the base's Pk and
 * EntityId, and Shape for ShapeProperty. The set matches the callout kind with two exceptions: the
 * text value and its review twin become FeedAttributePhoneValue and ReviewFeedAttributePhoneValue,
 * and no DevicePreference descriptor is registered.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The FeedItemPhoneNumber entity kind, stored in FeedAssociations.
    /// </summary>
    public class FeedItemPhoneNumberEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal. The kind name string and the typeof argument both name
        /// FeedItemPhoneNumber, so rename them together.
        /// </summary>
        internal FeedItemPhoneNumberEntityType()
            : base("FeedItemPhoneNumber", "FeedAssociations", typeof(FeedItemPhoneNumber))
        {
            Id = Property<long>("Id", "id");
            FeedItemId = Property<long>("FeedItemId", "feedItemId");
            // This sets the AccountId member inherited from EntityType, since this class declares
            // none.
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long?>("CampaignId", "campaignId");
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            CampaignName = Property<string>("CampaignName", null);
            AdGroupName = Property<string>("AdGroupName", null);
            ApprovalStatus = Property<ApprovalStatus?>("ApprovalStatus", null);
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", null);
            PlaceholderType = Property<int?>("PlaceholderType", "placeholderType");
            // The phone value takes the place the callout kind gives FeedAttributeTextValue. It is
            // also a string with a null second name.
            FeedAttributePhoneValue = Property<string>("FeedAttributePhoneValue", null);
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            StartDate = Property<DateTime?>("StartDate", null);
            EndDate = Property<DateTime?>("EndDate", null);
            Scheduling = Property<string>("Scheduling", null);
            DlStartDate = Property<DateTime?>("DlStartDate", null);
            DlEndDate = Property<DateTime?>("DlEndDate", null);
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            AdGroupTrackId = Property<long?>("AdGroupTrackId", null);
            FeedItemTrackId = Property<long?>("FeedItemTrackId", null);
            Advanced = Property<bool?>("Advanced", null);
            ReviewFeedAttributePhoneValue = Property<string>("ReviewFeedAttributePhoneValue", null);
            ExtensionType = Property<InputExtensionType?>("ExtensionType", "extensionType");
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            // These lines read Id and Shape, so they must follow the assignments above. Otherwise
            // Pk, EntityId and ShapeProperty would receive null.
            Pk = Id;
            EntityId = Id;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> FeedItemId { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<int?> PlaceholderType { get; }

        /// <summary>
        /// This pairs with ReviewFeedAttributePhoneValue below. Both are strings and both are
        /// registered with a null second name.
        /// </summary>
        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<DateTime?> StartDate { get; }

        public EntityPropertyInfo<DateTime?> EndDate { get; }

        public EntityPropertyInfo<string> Scheduling { get; }

        public EntityPropertyInfo<DateTime?> DlStartDate { get; }

        public EntityPropertyInfo<DateTime?> DlEndDate { get; }

        /// <summary>
        /// ErrorBit is one of the fourteen descriptors registered with a lower-camel second name
        /// ("errorBit").
        /// </summary>
        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        public EntityPropertyInfo<bool?> Advanced { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }

        public EntityPropertyInfo<InputExtensionType?> ExtensionType { get; }

        /// <summary>
        /// UserStatus is non-nullable and registered with the "userStatus" second name, as in the
        /// callout and structured-snippet kinds.
        /// </summary>
        public EntityPropertyInfo<UserStatus> UserStatus { get; }
    }
}
