/*
 * Exposes each sponsored-search entity kind as a static property that forwards to
 * EntityTypeCollection.Instance, and resolves a kind's property from two name strings by
 * reflection. The forwarding properties cache nothing, so every read goes to Instance at that
 * moment. TryGetProperty searches the properties of EntityTypeCollection, not those of this class,
 * reads the match from Instance, and asks the resulting EntityType for the named property.
 */
using CampaignEditor.EntityInfo.Type;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.EntityInfo
{
    /// <summary>
    /// The sponsored-search entity kinds; the same objects as <see cref="EntityTypeCollection.Instance"/>.
    /// </summary>
    public static class SponsoredSearch
    {
        /// <summary>
        /// The property type is the specific AccountEntityType, so callers reach its own members
        /// without a cast.
        /// </summary>
        public static AccountEntityType Account => EntityTypeCollection.Instance.Account;

        public static AccountSharedEntityType AccountShared => EntityTypeCollection.Instance.AccountShared;

        public static AdGroupAdEntityType AdGroupAd => EntityTypeCollection.Instance.AdGroupAd;

        public static AdGroupCriterionEntityType AdGroupCriterion => EntityTypeCollection.Instance.AdGroupCriterion;

        public static AdGroupEntitiesStatusEntityType AdGroupEntitiesStatus => EntityTypeCollection.Instance.AdGroupEntitiesStatus;

        public static AdGroupEntityType AdGroup => EntityTypeCollection.Instance.AdGroup;

        public static BiddingStrategyEntityType BiddingStrategy => EntityTypeCollection.Instance.BiddingStrategy;

        public static CampaignCriterionEntityType CampaignCriterion => EntityTypeCollection.Instance.CampaignCriterion;

        public static CampaignEntitiesStatusEntityType CampaignEntitiesStatus => EntityTypeCollection.Instance.CampaignEntitiesStatus;

        public static CampaignEntityType Campaign => EntityTypeCollection.Instance.Campaign;

        public static CampaignSharedSetEntityType CampaignSharedSet => EntityTypeCollection.Instance.CampaignSharedSet;

        public static DayOfTheWeekTimeZoneEntityType DayOfTheWeekTimeZone => EntityTypeCollection.Instance.DayOfTheWeekTimeZone;

        public static ErrorInformationEntityType ErrorInformation => EntityTypeCollection.Instance.ErrorInformation;

        public static FeedAssociationsEntityType FeedAssociations => EntityTypeCollection.Instance.FeedAssociations;

        public static FeedFolderEntityType FeedFolder => EntityTypeCollection.Instance.FeedFolder;

        public static FeedItemAdCustomizerEntityType FeedItemAdCustomizer => EntityTypeCollection.Instance.FeedItemAdCustomizer;

        public static FeedItemCalloutEntityType FeedItemCallout => EntityTypeCollection.Instance.FeedItemCallout;

        public static FeedItemPhoneNumberEntityType FeedItemPhoneNumber => EntityTypeCollection.Instance.FeedItemPhoneNumber;

        public static FeedItemQuickLinkEntityType FeedItemQuickLink => EntityTypeCollection.Instance.FeedItemQuickLink;

        public static FeedItemStructuredSnippetEntityType FeedItemStructuredSnippet => EntityTypeCollection.Instance.FeedItemStructuredSnippet;

        public static GeoTargetEntityType GeoTarget => EntityTypeCollection.Instance.GeoTarget;

        public static LabelAssociationsEntityType LabelAssociations => EntityTypeCollection.Instance.LabelAssociations;

        public static PageFeedTargetEntityType PageFeedTarget => EntityTypeCollection.Instance.PageFeedTarget;

        public static RetargetingListAssociationsEntityType RetargetingListAssociations => EntityTypeCollection.Instance.RetargetingListAssociations;

        public static RetargetingListEntityType RetargetingList => EntityTypeCollection.Instance.RetargetingList;

        public static SharedCalloutEntityType SharedCallout => EntityTypeCollection.Instance.SharedCallout;

        public static SharedCriterionEntityType SharedCriterion => EntityTypeCollection.Instance.SharedCriterion;

        public static SharedLabelEntityType SharedLabel => EntityTypeCollection.Instance.SharedLabel;

        public static SharedPageFeedEntityType SharedPageFeed => EntityTypeCollection.Instance.SharedPageFeed;

        public static SharedPhoneNumberEntityType SharedPhoneNumber => EntityTypeCollection.Instance.SharedPhoneNumber;

        public static SharedQuickLinkEntityType SharedQuickLink => EntityTypeCollection.Instance.SharedQuickLink;

        /// <summary>
        /// The names here match the EntityTypeCollection members they forward to, so a name that a
        /// caller uses for a property of this class also works as entityName in TryGetProperty.
        /// </summary>
        public static SharedStructuredSnippetEntityType SharedStructuredSnippet => EntityTypeCollection.Instance.SharedStructuredSnippet;

        /// <summary>
        /// The property of an entity kind by their names, or null when either is unknown.
        /// </summary>
        public static EntityPropertyInfo TryGetProperty(string entityName, string propertyName)
        {
            // Type.GetProperty matches public properties by exact, case-sensitive name; no match
            // gives null, and ?. then skips GetValue, while a value that is not an EntityType also
            // gives null through as. For example, "Campaign" finds the Campaign property and reads
            // Instance's value, but "campaign" finds nothing and the method returns null. A null
            // entityName makes GetProperty throw ArgumentNullException instead of returning null.
            var entityType = typeof(EntityTypeCollection).GetProperty(entityName)?.GetValue(EntityTypeCollection.Instance) as EntityType;
            // When entityType is null, ?. returns null without calling FindProperty; otherwise the
            // result is whatever FindProperty returns for propertyName.
            return entityType?.FindProperty(propertyName);
        }
    }
}
