/*
 * Describes the quick-link feed item, which has the most descriptors of these four kinds. Beside
 * the columns it shares with callouts, it registers text and phone values, advanced, mobile and
 * tracking URL values, custom parameters and two descriptions, each with a Review-prefixed twin.
 * The constructor passes the kind name, "FeedAssociations" and the FeedItemQuickLink model type to
 * EntityType and creates every descriptor through Property<T>. It then reuses Id for Pk and
 * EntityId, and Shape for ShapeProperty. Several types here differ from the other kinds, so copy
 * declarations between these files with care.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The FeedItemQuickLink entity kind, stored in FeedAssociations.
    /// </summary>
    public class FeedItemQuickLinkEntityType : EntityType
    {
        /// <summary>
        /// The constructor is internal, so instances come only from inside the assembly. As in the
        /// other kinds, fourteen Property calls pass a lower-camel second name and all others pass
        /// null.
        /// </summary>
        internal FeedItemQuickLinkEntityType()
            : base("FeedItemQuickLink", "FeedAssociations", typeof(FeedItemQuickLink))
        {
            Id = Property<long>("Id", "id");
            FeedItemId = Property<long>("FeedItemId", "feedItemId");
            // This assignment sets the AccountId member inherited from EntityType.
            AccountId = Property<long>("AccountId", "accountId");
            // CampaignId and AdGroupId are non-nullable long here. The callout, phone-number and
            // structured-snippet kinds register them as long?.
            CampaignId = Property<long>("CampaignId", "campaignId");
            AdGroupId = Property<long>("AdGroupId", "adGroupId");
            CampaignName = Property<string>("CampaignName", null);
            AdGroupName = Property<string>("AdGroupName", null);
            ApprovalStatus = Property<ApprovalStatus?>("ApprovalStatus", null);
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", null);
            PlaceholderType = Property<int?>("PlaceholderType", "placeholderType");
            FeedAttributeTextValue = Property<string>("FeedAttributeTextValue", null);
            FeedAttributePhoneValue = Property<string>("FeedAttributePhoneValue", null);
            DevicePreference = Property<InputDevicePreference?>("DevicePreference", null);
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
            // The campaign and ad group track ids are strings in this kind. FeedItemTrackId stays
            // long?, and the other three kinds use long? for all three track ids.
            CampaignTrackId = Property<string>("CampaignTrackId", null);
            AdGroupTrackId = Property<string>("AdGroupTrackId", null);
            FeedItemTrackId = Property<long?>("FeedItemTrackId", null);
            // The URL values and custom parameters are all strings registered with a null second
            // name.
            FeedAttributeAdvancedUrlValue = Property<string>("FeedAttributeAdvancedUrlValue", null);
            FeedAttributeAdvancedMobileUrlValue = Property<string>("FeedAttributeAdvancedMobileUrlValue", null);
            FeedAttributeTrackingUrlValue = Property<string>("FeedAttributeTrackingUrlValue", null);
            CustomParameters = Property<string>("CustomParameters", null);
            Advanced = Property<bool?>("Advanced", null);
            // Each review twin has the same string type as its value property.
            // ReviewFeedAttributePhoneValue is registered after ReviewCustomParameters rather than
            // beside its text counterpart.
            ReviewFeedAttributeTextValue = Property<string>("ReviewFeedAttributeTextValue", null);
            ReviewFeedAttributeAdvancedUrlValue = Property<string>("ReviewFeedAttributeAdvancedUrlValue", null);
            ReviewFeedAttributeAdvancedMobileUrlValue = Property<string>("ReviewFeedAttributeAdvancedMobileUrlValue", null);
            ReviewFeedAttributeTrackingUrlValue = Property<string>("ReviewFeedAttributeTrackingUrlValue", null);
            ReviewCustomParameters = Property<string>("ReviewCustomParameters", null);
            ReviewFeedAttributePhoneValue = Property<string>("ReviewFeedAttributePhoneValue", null);
            // The two descriptions are interleaved with their review twins.
            QuickLinkDescription1 = Property<string>("QuickLinkDescription1", null);
            ReviewQuickLinkDescription1 = Property<string>("ReviewQuickLinkDescription1", null);
            QuickLinkDescription2 = Property<string>("QuickLinkDescription2", null);
            ReviewQuickLinkDescription2 = Property<string>("ReviewQuickLinkDescription2", null);
            ExtensionType = Property<InputExtensionType?>("ExtensionType", "extensionType");
            // UserStatus is nullable here, so its declaration below is
            // EntityPropertyInfo<UserStatus?>. The other kinds use the non-nullable form.
            UserStatus = Property<UserStatus?>("UserStatus", "userStatus");
            // These lines must follow the assignments above, because Id and Shape are null until
            // then.
            Pk = Id;
            EntityId = Id;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> FeedItemId { get; }

        /// <summary>
        /// CampaignId is declared long to match its Property&lt;long&gt; registration.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<long> AdGroupId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<ApprovalStatus?> ApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<int?> PlaceholderType { get; }

        public EntityPropertyInfo<string> FeedAttributeTextValue { get; }

        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }

        public EntityPropertyInfo<InputDevicePreference?> DevicePreference { get; }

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

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        /// <summary>
        /// CampaignTrackId is declared as a string to match its registration. Switching it to
        /// long?, as in the other kinds, means changing both the registration and this declaration.
        /// </summary>
        public EntityPropertyInfo<string> CampaignTrackId { get; }

        public EntityPropertyInfo<string> AdGroupTrackId { get; }

        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; }

        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        public EntityPropertyInfo<bool?> Advanced { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }

        /// <summary>
        /// The first description is a string, paired with ReviewQuickLinkDescription1 below.
        /// </summary>
        public EntityPropertyInfo<string> QuickLinkDescription1 { get; }

        public EntityPropertyInfo<string> ReviewQuickLinkDescription1 { get; }

        public EntityPropertyInfo<string> QuickLinkDescription2 { get; }

        public EntityPropertyInfo<string> ReviewQuickLinkDescription2 { get; }

        public EntityPropertyInfo<InputExtensionType?> ExtensionType { get; }

        /// <summary>
        /// This is the one nullable UserStatus among the four kinds.
        /// </summary>
        public EntityPropertyInfo<UserStatus?> UserStatus { get; }
    }
}
