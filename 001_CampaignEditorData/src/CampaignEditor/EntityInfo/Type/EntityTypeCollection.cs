/*
 * Holds one shared set of entity-kind descriptors, with one get-only property per kind, reached
 * through the static Instance. Instance is built by the static initializer, and building it runs
 * every property initializer below. Each descriptor object is therefore created once, eagerly,
 * before Instance is first returned. No property has a setter, so the objects a caller reads never
 * change afterwards. The class keeps its implicit public constructor, so new
 * EntityTypeCollection() yields a second set of distinct objects; code that compares kinds by
 * reference should take them all from Instance.
 */
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.EntityInfo.Type
{
    /// <summary>
    /// The one instance of every entity kind.
    /// </summary>
    public class EntityTypeCollection
    {
        /// <summary>
        /// Assigned during the runtime's static initialization of the class, which runs once and is
        /// thread-safe, so concurrent first reads see the same collection.
        /// </summary>
        public static EntityTypeCollection Instance { get; } = new EntityTypeCollection();

        /// <summary>
        /// Property initializers run top to bottom while Instance is still null, so a descriptor
        /// constructor that reached back into EntityTypeCollection.Instance would get null.
        /// </summary>
        public AccountEntityType Account { get; } = new AccountEntityType();

        public AccountSharedEntityType AccountShared { get; } = new AccountSharedEntityType();

        public AdGroupAdEntityType AdGroupAd { get; } = new AdGroupAdEntityType();

        public AdGroupCriterionEntityType AdGroupCriterion { get; } = new AdGroupCriterionEntityType();

        public AdGroupEntitiesStatusEntityType AdGroupEntitiesStatus { get; } = new AdGroupEntitiesStatusEntityType();

        public AdGroupEntityType AdGroup { get; } = new AdGroupEntityType();

        public BiddingStrategyEntityType BiddingStrategy { get; } = new BiddingStrategyEntityType();

        public CampaignCriterionEntityType CampaignCriterion { get; } = new CampaignCriterionEntityType();

        public CampaignEntitiesStatusEntityType CampaignEntitiesStatus { get; } = new CampaignEntitiesStatusEntityType();

        public CampaignEntityType Campaign { get; } = new CampaignEntityType();

        public CampaignSharedSetEntityType CampaignSharedSet { get; } = new CampaignSharedSetEntityType();

        public DayOfTheWeekTimeZoneEntityType DayOfTheWeekTimeZone { get; } = new DayOfTheWeekTimeZoneEntityType();

        public ErrorInformationEntityType ErrorInformation { get; } = new ErrorInformationEntityType();

        public FeedAssociationsEntityType FeedAssociations { get; } = new FeedAssociationsEntityType();

        public FeedFolderEntityType FeedFolder { get; } = new FeedFolderEntityType();

        public FeedItemAdCustomizerEntityType FeedItemAdCustomizer { get; } = new FeedItemAdCustomizerEntityType();

        public FeedItemCalloutEntityType FeedItemCallout { get; } = new FeedItemCalloutEntityType();

        public FeedItemPhoneNumberEntityType FeedItemPhoneNumber { get; } = new FeedItemPhoneNumberEntityType();

        public FeedItemQuickLinkEntityType FeedItemQuickLink { get; } = new FeedItemQuickLinkEntityType();

        public FeedItemStructuredSnippetEntityType FeedItemStructuredSnippet { get; } = new FeedItemStructuredSnippetEntityType();

        public GeoTargetEntityType GeoTarget { get; } = new GeoTargetEntityType();

        public LabelAssociationsEntityType LabelAssociations { get; } = new LabelAssociationsEntityType();

        public PageFeedTargetEntityType PageFeedTarget { get; } = new PageFeedTargetEntityType();

        public RetargetingListAssociationsEntityType RetargetingListAssociations { get; } = new RetargetingListAssociationsEntityType();

        public RetargetingListEntityType RetargetingList { get; } = new RetargetingListEntityType();

        public SharedCalloutEntityType SharedCallout { get; } = new SharedCalloutEntityType();

        public SharedCriterionEntityType SharedCriterion { get; } = new SharedCriterionEntityType();

        public SharedLabelEntityType SharedLabel { get; } = new SharedLabelEntityType();

        public SharedPageFeedEntityType SharedPageFeed { get; } = new SharedPageFeedEntityType();

        public SharedPhoneNumberEntityType SharedPhoneNumber { get; } = new SharedPhoneNumberEntityType();

        public SharedQuickLinkEntityType SharedQuickLink { get; } = new SharedQuickLinkEntityType();

        /// <summary>
        /// Adding a kind means adding one get-only property here; nothing else in this class lists
        /// or enumerates the kinds.
        /// </summary>
        public SharedStructuredSnippetEntityType SharedStructuredSnippet { get; } = new SharedStructuredSnippetEntityType();
    }
}
