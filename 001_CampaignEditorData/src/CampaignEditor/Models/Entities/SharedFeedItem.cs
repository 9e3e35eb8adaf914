/*
 * Holds one row of a feed item kind and exposes it through IEntity. Subclasses differ only in
 * FeedItemEntityType, which IEntity.EntityType returns, so one set of columns serves every Shared*
 * feed item kind while each row still reports its own kind. Id is the Pk and FeedItemId is the
 * entity id. Most content columns come in pairs: a plain value and a Review* counterpart, such as
 * FeedAttributeTextValue and ReviewFeedAttributeTextValue.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of FeedItemEntities, the table the Shared* feed item kinds share; properties are named
    /// like the repositories' column aliases.
    /// </summary>
    public abstract class SharedFeedItem : IEntity
    {
        public long Id { get; set; }

        public long FeedItemId { get; set; }

        public long AccountId { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        public int? PlaceholderType { get; set; }

        public string FeedAttributeTextValue { get; set; }

        public string FeedAttributePhoneValue { get; set; }

        public InputDevicePreference DevicePreference { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        /// <summary>
        /// This is a plain long, so it reads 0 when unset.
        /// </summary>
        public long ErrorColumnInfo { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Scheduling { get; set; }

        public DateTime? DlStartDate { get; set; }

        public DateTime? DlEndDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? FeedItemTrackId { get; set; }

        public string FeedAttributeAdvancedUrlValue { get; set; }

        public string FeedAttributeAdvancedMobileUrlValue { get; set; }

        public string FeedAttributeTrackingUrlValue { get; set; }

        public string CustomParameters { get; set; }

        /// <summary>
        /// This is a non-nullable bool, so it reads false when unset, unlike the nullable columns
        /// around it.
        /// </summary>
        public bool Advanced { get; set; }

        public string ReviewFeedAttributeTextValue { get; set; }

        public string ReviewFeedAttributeAdvancedUrlValue { get; set; }

        public string ReviewFeedAttributeAdvancedMobileUrlValue { get; set; }

        public string ReviewFeedAttributeTrackingUrlValue { get; set; }

        public string ReviewCustomParameters { get; set; }

        public string ReviewFeedAttributePhoneValue { get; set; }

        public int? FeedAttributeStructuredSnippetHeader { get; set; }

        public string FeedAttributeStructuredSnippetValues { get; set; }

        public int? ReviewFeedAttributeStructuredSnippetHeader { get; set; }

        public string ReviewFeedAttributeStructuredSnippetValues { get; set; }

        public string TrademarkStatus { get; set; }

        public string InvalidedTrademarks { get; set; }

        public string QuickLinkDescription1 { get; set; }

        public string ReviewQuickLinkDescription1 { get; set; }

        public string QuickLinkDescription2 { get; set; }

        public string ReviewQuickLinkDescription2 { get; set; }

        /// <summary>
        /// This is nullable, so a row may carry no extension type at all.
        /// </summary>
        public InputExtensionType? ExtensionType { get; set; }

        /// <summary>
        /// Forwards to FeedItemEntityType, so the kind comes from the concrete subclass, for
        /// example SharedCallout or SharedQuickLink.
        /// </summary>
        EntityType IEntity.EntityType => FeedItemEntityType;

        /// <summary>
        /// The member is private protected and abstract, so only subclasses in this assembly can
        /// supply it. A class outside the assembly therefore cannot derive a concrete feed item
        /// kind.
        /// </summary>
        private protected abstract EntityType FeedItemEntityType { get; }

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is FeedItemId, not Id.
        /// </summary>
        long IEntity.EntityId => FeedItemId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
