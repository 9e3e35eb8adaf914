/*
 * Provides one shared property layout for every entity kind stored in FeedItemEntities. A derived
 * kind, such as SharedCalloutEntityType, supplies only its name and CLR type. This constructor
 * fixes the store name and registers the same set of descriptors for each derived kind. So every
 * derived kind carries all of these properties, and adding or removing one here changes them all
 * at once. The constructor ends by pointing Pk at Id, EntityId at FeedItemId and ShapeProperty at
 * Shape.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The entity kinds stored in FeedItemEntities: one row shape, which nothing in the
    /// repositories' SQL tells apart.
    /// </summary>
    public abstract class SharedFeedItemEntityType : EntityType
    {
        /// <summary>
        /// Private protected means only derived classes in this assembly can call it. The name and
        /// clrType arguments go to EntityType unchanged, with "FeedItemEntities" added between
        /// them.
        /// </summary>
        private protected SharedFeedItemEntityType(string name, Type clrType)
            : base(name, "FeedItemEntities", clrType)
        {
            Id = Property<long>("Id", "id");
            FeedItemId = Property<long>("FeedItemId", "feedItemId");
            AccountId = Property<long>("AccountId", "accountId");
            // ApprovalStatus and DevicePreference use non-nullable types, while ExtensionType
            // below is InputExtensionType?. So of these three, only ExtensionType can hold no
            // value.
            ApprovalStatus = Property<ApprovalStatus>("ApprovalStatus", "approvalStatus");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            PlaceholderType = Property<int?>("PlaceholderType", "placeholderType");
            FeedAttributeTextValue = Property<string>("FeedAttributeTextValue", "feedAttributeTextValue");
            FeedAttributePhoneValue = Property<string>("FeedAttributePhoneValue", "feedAttributePhoneValue");
            DevicePreference = Property<InputDevicePreference>("DevicePreference", "devicePreference");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            // StartDate, EndDate, DlStartDate and DlEndDate are all DateTime?. Scheduling,
            // registered between them, is a plain string.
            StartDate = Property<DateTime?>("StartDate", "startDate");
            EndDate = Property<DateTime?>("EndDate", "endDate");
            Scheduling = Property<string>("Scheduling", "scheduling");
            DlStartDate = Property<DateTime?>("DlStartDate", "dlStartDate");
            DlEndDate = Property<DateTime?>("DlEndDate", "dlEndDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            FeedItemTrackId = Property<long?>("FeedItemTrackId", "feedItemTrackId");
            FeedAttributeAdvancedUrlValue = Property<string>("FeedAttributeAdvancedUrlValue", "feedAttributeAdvancedUrlValue");
            FeedAttributeAdvancedMobileUrlValue = Property<string>("FeedAttributeAdvancedMobileUrlValue", "feedAttributeAdvancedMobileUrlValue");
            FeedAttributeTrackingUrlValue = Property<string>("FeedAttributeTrackingUrlValue", "feedAttributeTrackingUrlValue");
            CustomParameters = Property<string>("CustomParameters", "customParameters");
            // Advanced is a non-nullable bool, unlike the int? flags used across the other kinds,
            // so it always has a value.
            Advanced = Property<bool>("Advanced", "advanced");
            // Each Review-prefixed descriptor matches a property with the same name minus the
            // prefix, and has the same value type. The pairs cover the text, the advanced, mobile
            // and tracking URLs, the custom parameters, the phone value, the structured snippet
            // header and values, and both quick-link descriptions. Adding a field to one side of a
            // pair needs a matching change on the other side.
            ReviewFeedAttributeTextValue = Property<string>("ReviewFeedAttributeTextValue", "reviewFeedAttributeTextValue");
            ReviewFeedAttributeAdvancedUrlValue = Property<string>("ReviewFeedAttributeAdvancedUrlValue", "reviewFeedAttributeAdvancedUrlValue");
            ReviewFeedAttributeAdvancedMobileUrlValue = Property<string>("ReviewFeedAttributeAdvancedMobileUrlValue", "reviewFeedAttributeAdvancedMobileUrlValue");
            ReviewFeedAttributeTrackingUrlValue = Property<string>("ReviewFeedAttributeTrackingUrlValue", "reviewFeedAttributeTrackingUrlValue");
            ReviewCustomParameters = Property<string>("ReviewCustomParameters", "reviewCustomParameters");
            ReviewFeedAttributePhoneValue = Property<string>("ReviewFeedAttributePhoneValue", "reviewFeedAttributePhoneValue");
            // The structured snippet header is an int?, while its values are a single string.
            FeedAttributeStructuredSnippetHeader = Property<int?>("FeedAttributeStructuredSnippetHeader", "feedAttributeStructuredSnippetHeader");
            FeedAttributeStructuredSnippetValues = Property<string>("FeedAttributeStructuredSnippetValues", "feedAttributeStructuredSnippetValues");
            ReviewFeedAttributeStructuredSnippetHeader = Property<int?>("ReviewFeedAttributeStructuredSnippetHeader", "reviewFeedAttributeStructuredSnippetHeader");
            ReviewFeedAttributeStructuredSnippetValues = Property<string>("ReviewFeedAttributeStructuredSnippetValues", "reviewFeedAttributeStructuredSnippetValues");
            TrademarkStatus = Property<string>("TrademarkStatus", "trademarkStatus");
            InvalidedTrademarks = Property<string>("InvalidedTrademarks", "invalidedTrademarks");
            QuickLinkDescription1 = Property<string>("QuickLinkDescription1", "quickLinkDescription1");
            ReviewQuickLinkDescription1 = Property<string>("ReviewQuickLinkDescription1", "reviewQuickLinkDescription1");
            QuickLinkDescription2 = Property<string>("QuickLinkDescription2", "quickLinkDescription2");
            ReviewQuickLinkDescription2 = Property<string>("ReviewQuickLinkDescription2", "reviewQuickLinkDescription2");
            ExtensionType = Property<InputExtensionType?>("ExtensionType", "extensionType");
            // Keep these after the Property calls, because Id, FeedItemId and Shape are null until
            // then. Since this base constructor sets EntityId to FeedItemId, every derived kind
            // uses FeedItemId as its entity ID.
            Pk = Id;
            EntityId = FeedItemId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> FeedItemId { get; }

        public EntityPropertyInfo<ApprovalStatus> ApprovalStatus { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<int?> PlaceholderType { get; }

        public EntityPropertyInfo<string> FeedAttributeTextValue { get; }

        public EntityPropertyInfo<string> FeedAttributePhoneValue { get; }

        public EntityPropertyInfo<InputDevicePreference> DevicePreference { get; }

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

        public EntityPropertyInfo<long?> FeedItemTrackId { get; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedUrlValue { get; }

        public EntityPropertyInfo<string> FeedAttributeAdvancedMobileUrlValue { get; }

        public EntityPropertyInfo<string> FeedAttributeTrackingUrlValue { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        public EntityPropertyInfo<bool> Advanced { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTextValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedUrlValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeTrackingUrlValue { get; }

        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributePhoneValue { get; }

        public EntityPropertyInfo<int?> FeedAttributeStructuredSnippetHeader { get; }

        public EntityPropertyInfo<string> FeedAttributeStructuredSnippetValues { get; }

        public EntityPropertyInfo<int?> ReviewFeedAttributeStructuredSnippetHeader { get; }

        public EntityPropertyInfo<string> ReviewFeedAttributeStructuredSnippetValues { get; }

        public EntityPropertyInfo<string> TrademarkStatus { get; }

        public EntityPropertyInfo<string> InvalidedTrademarks { get; }

        public EntityPropertyInfo<string> QuickLinkDescription1 { get; }

        public EntityPropertyInfo<string> ReviewQuickLinkDescription1 { get; }

        public EntityPropertyInfo<string> QuickLinkDescription2 { get; }

        public EntityPropertyInfo<string> ReviewQuickLinkDescription2 { get; }

        public EntityPropertyInfo<InputExtensionType?> ExtensionType { get; }
    }
}
