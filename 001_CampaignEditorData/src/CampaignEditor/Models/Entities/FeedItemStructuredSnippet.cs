/*
 * Holds one structured-snippet feed item row with a header, its values, a device preference,
 * schedule and approval fields and Review counterparts of header and values. It is exposed through
 * IEntity with Pk and EntityId both mapped to Id.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the FeedItemStructuredSnippet entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class FeedItemStructuredSnippet : IEntity
    {
        public long Id { get; set; }

        public long FeedItemId { get; set; }

        public long AccountId { get; set; }

        /// <summary>
        /// CampaignId and AdGroupId are nullable, so a snippet can be stored for a campaign, for an
        /// ad group or for neither.
        /// </summary>
        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public string CampaignName { get; set; }

        public string AdGroupName { get; set; }

        public ApprovalStatus? ApprovalStatus { get; set; }

        public string DisapprovalReasonCodes { get; set; }

        public int? PlaceholderType { get; set; }

        /// <summary>
        /// The header is a nullable int while the values are a single string, so any splitting of
        /// that string into separate values is left to code outside this class.
        /// </summary>
        public int? FeedAttributeStructuredSnippetHeader { get; set; }

        public string FeedAttributeStructuredSnippetValues { get; set; }

        public InputDevicePreference? DevicePreference { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public long ErrorColumnInfo { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Scheduling { get; set; }

        public DateTime? DlStartDate { get; set; }

        public DateTime? DlEndDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? CampaignTrackId { get; set; }

        public long? AdGroupTrackId { get; set; }

        public long? FeedItemTrackId { get; set; }

        public bool? Advanced { get; set; }

        /// <summary>
        /// ReviewFeedAttributeStructuredSnippetHeader and
        /// ReviewFeedAttributeStructuredSnippetValues have the same types as the live header and
        /// values, and the class never copies between the two sets.
        /// </summary>
        public int? ReviewFeedAttributeStructuredSnippetHeader { get; set; }

        public string ReviewFeedAttributeStructuredSnippetValues { get; set; }

        public InputExtensionType? ExtensionType { get; set; }

        public UserStatus UserStatus { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.FeedItemStructuredSnippet;

        long IEntity.Pk => Id;

        long IEntity.EntityId => Id;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
