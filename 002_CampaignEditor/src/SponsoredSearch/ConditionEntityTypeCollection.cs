/*
 * Builds one shared, fixed table of condition entity types, each an object tagged with a key
 * string, deferred group and entity display texts, and a one-item string array. The private
 * constructor creates every entry and, within the same expression, both assigns it to its typed
 * get-only property and stores it in the inherited Collection array. As a result, the typed
 * properties and the array elements are the same object instances. Callers can reach one type by
 * name or walk all of them in declared order. The static Instance initializer is the only place
 * the constructor runs, so the whole table is built once.
 */
using System.Collections.Generic;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;

namespace CampaignEditor.SponsoredSearch
{
    using Resources = CampaignEditor.UI.Controls.ConditionConstruction.Resources;

    /// <summary>
    /// Derives from ConditionEntityTypeCollectionBase and fills its Collection member; this class
    /// adds only strongly typed accessors over the same objects.
    /// </summary>
    public class ConditionEntityTypeCollection : ConditionEntityTypeCollectionBase
    {
        /// <summary>
        /// Private so that Instance is the single instance; the runtime runs the static property
        /// initializer once, when the type is first initialized, and that call is the only path
        /// into this constructor.
        /// </summary>
        private ConditionEntityTypeCollection()
        {
            // Each element is an assignment expression: it sets the get-only property, which the
            // constructor is allowed to do, and yields the new object as the array element, upcast
            // to ConditionConstructionMaster. The array holds 24 entries in listed order, from
            // Campaign at index 0 to SharedLabel at index 23. Every entry repeats its own name as
            // both the first string and the sole array item. Each lambda reads its Group_ or
            // Entity_ resource only when the receiver calls it, not while the table is built.
            // Adding a type needs both a property below and an entry here; a property with no
            // entry would stay null.
            Collection = new ConditionConstructionMaster[]
            {
                Campaign = new CampaignConditionEntityType(
                            "Campaign",
                            () => Resources.ConditionConstructionPropertyNames.Group_Campaign,
                            () => Resources.ConditionConstructionPropertyNames.Entity_Campaign,
                            new[] { "Campaign" }),
                                
                AdGroup = new AdGroupConditionEntityType(
                            "AdGroup",
                            () => Resources.ConditionConstructionPropertyNames.Group_AdGroup,
                            () => Resources.ConditionConstructionPropertyNames.Entity_AdGroup,
                            new[] { "AdGroup" }),
                                
                AdGroupAd = new AdGroupAdConditionEntityType(
                            "AdGroupAd",
                            () => Resources.ConditionConstructionPropertyNames.Group_AdGroupAd,
                            () => Resources.ConditionConstructionPropertyNames.Entity_AdGroupAd,
                            new[] { "AdGroupAd" }),
                                
                AdGroupCriterion = new AdGroupCriterionConditionEntityType(
                            "AdGroupCriterion",
                            () => Resources.ConditionConstructionPropertyNames.Group_AdGroupCriterion,
                            () => Resources.ConditionConstructionPropertyNames.Entity_AdGroupCriterion,
                            new[] { "AdGroupCriterion" }),
                                
                CampaignCriterion = new CampaignCriterionConditionEntityType(
                            "CampaignCriterion",
                            () => Resources.ConditionConstructionPropertyNames.Group_CampaignCriterion,
                            () => Resources.ConditionConstructionPropertyNames.Entity_CampaignCriterion,
                            new[] { "CampaignCriterion" }),
                                
                CampaignSharedSet = new CampaignSharedSetConditionEntityType(
                            "CampaignSharedSet",
                            () => Resources.ConditionConstructionPropertyNames.Group_CampaignSharedSet,
                            () => Resources.ConditionConstructionPropertyNames.Entity_CampaignSharedSet,
                            new[] { "CampaignSharedSet" }),
                                
                FeedItemQuickLink = new FeedItemQuickLinkConditionEntityType(
                            "FeedItemQuickLink",
                            () => Resources.ConditionConstructionPropertyNames.Group_FeedItemQuickLink,
                            () => Resources.ConditionConstructionPropertyNames.Entity_FeedItemQuickLink,
                            new[] { "FeedItemQuickLink" }),
                                
                FeedItemPhoneNumber = new FeedItemPhoneNumberConditionEntityType(
                            "FeedItemPhoneNumber",
                            () => Resources.ConditionConstructionPropertyNames.Group_FeedItemPhoneNumber,
                            () => Resources.ConditionConstructionPropertyNames.Entity_FeedItemPhoneNumber,
                            new[] { "FeedItemPhoneNumber" }),
                                
                FeedItemCallout = new FeedItemCalloutConditionEntityType(
                            "FeedItemCallout",
                            () => Resources.ConditionConstructionPropertyNames.Group_FeedItemCallout,
                            () => Resources.ConditionConstructionPropertyNames.Entity_FeedItemCallout,
                            new[] { "FeedItemCallout" }),
                                
                FeedItemStructuredSnippet = new FeedItemStructuredSnippetConditionEntityType(
                            "FeedItemStructuredSnippet",
                            () => Resources.ConditionConstructionPropertyNames.Group_FeedItemStructuredSnippet,
                            () => Resources.ConditionConstructionPropertyNames.Entity_FeedItemStructuredSnippet,
                            new[] { "FeedItemStructuredSnippet" }),
                                
                GeoTarget = new GeoTargetConditionEntityType(
                            "GeoTarget",
                            () => Resources.ConditionConstructionPropertyNames.Group_GeoTarget,
                            () => Resources.ConditionConstructionPropertyNames.Entity_GeoTarget,
                            new[] { "GeoTarget" }),
                                    
                DayOfTheWeekTimeZone = new DayOfTheWeekTimeZoneConditionEntityType(
                            "DayOfTheWeekTimeZone",
                            () => Resources.ConditionConstructionPropertyNames.Group_DayOfTheWeekTimeZone,
                            () => Resources.ConditionConstructionPropertyNames.Entity_DayOfTheWeekTimeZone,
                            new[] { "DayOfTheWeekTimeZone" }),
                                    
                RetargetingListAssociations = new RetargetingListAssociationsConditionEntityType(
                            "RetargetingListAssociations",
                            () => Resources.ConditionConstructionPropertyNames.Group_RetargetingListAssociations,
                            () => Resources.ConditionConstructionPropertyNames.Entity_RetargetingListAssociations,
                            new[] { "RetargetingListAssociations" }),
                                    
                PageFeedTarget = new PageFeedTargetConditionEntityType(
                            "PageFeedTarget",
                            () => Resources.ConditionConstructionPropertyNames.Group_PageFeedTarget,
                            () => Resources.ConditionConstructionPropertyNames.Entity_PageFeedTarget,
                            new[] { "PageFeedTarget" }),
                                
                SharedQuickLink = new SharedQuickLinkConditionEntityType(
                            "SharedQuickLink",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedQuickLink,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedQuickLink,
                            new[] { "SharedQuickLink" }),
                                
                SharedPhoneNumber = new SharedPhoneNumberConditionEntityType(
                            "SharedPhoneNumber",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedPhoneNumber,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedPhoneNumber,
                            new[] { "SharedPhoneNumber" }),
                                
                SharedCallout = new SharedCalloutConditionEntityType(
                            "SharedCallout",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedCallout,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedCallout,
                            new[] { "SharedCallout" }),
                                
                SharedStructuredSnippet = new SharedStructuredSnippetConditionEntityType(
                            "SharedStructuredSnippet",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedStructuredSnippet,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedStructuredSnippet,
                            new[] { "SharedStructuredSnippet" }),
                                
                RetargetingList = new RetargetingListConditionEntityType(
                            "RetargetingList",
                            () => Resources.ConditionConstructionPropertyNames.Group_RetargetingList,
                            () => Resources.ConditionConstructionPropertyNames.Entity_RetargetingList,
                            new[] { "RetargetingList" }),
                                
                BiddingStrategy = new BiddingStrategyConditionEntityType(
                            "BiddingStrategy",
                            () => Resources.ConditionConstructionPropertyNames.Group_BiddingStrategy,
                            () => Resources.ConditionConstructionPropertyNames.Entity_BiddingStrategy,
                            new[] { "BiddingStrategy" }),
                                
                AccountShared = new AccountSharedConditionEntityType(
                            "AccountShared",
                            () => Resources.ConditionConstructionPropertyNames.Group_AccountShared,
                            () => Resources.ConditionConstructionPropertyNames.Entity_AccountShared,
                            new[] { "AccountShared" }),
                                
                SharedCriterion = new SharedCriterionConditionEntityType(
                            "SharedCriterion",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedCriterion,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedCriterion,
                            new[] { "SharedCriterion" }),
                                
                SharedPageFeed = new SharedPageFeedConditionEntityType(
                            "SharedPageFeed",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedPageFeed,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedPageFeed,
                            new[] { "SharedPageFeed" }),
                                
                SharedLabel = new SharedLabelConditionEntityType(
                            "SharedLabel",
                            () => Resources.ConditionConstructionPropertyNames.Group_SharedLabel,
                            () => Resources.ConditionConstructionPropertyNames.Entity_SharedLabel,
                            new[] { "SharedLabel" }),
            };
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static ConditionEntityTypeCollection Instance { get; } = new ConditionEntityTypeCollection();
        
        /// <summary>
        /// Holds index 0 of Collection, the same object that enumerating Collection yields first,
        /// built with key "Campaign".
        /// </summary>
        public CampaignConditionEntityType Campaign { get; }
                            
        /// <summary>
        /// Index 1 of Collection; resolves its texts from Group_AdGroup and Entity_AdGroup when the
        /// lambdas are called.
        /// </summary>
        public AdGroupConditionEntityType AdGroup { get; }
                            
        /// <summary>
        /// Index 2; the key and the single array item are both "AdGroupAd".
        /// </summary>
        public AdGroupAdConditionEntityType AdGroupAd { get; }
                            
        /// <summary>
        /// Index 3 of Collection; moving its entry in the initializer changes that position but not
        /// this property.
        /// </summary>
        public AdGroupCriterionConditionEntityType AdGroupCriterion { get; }
                            
        /// <summary>
        /// Index 4; get-only, so after construction it always refers to the object stored in the
        /// array.
        /// </summary>
        public CampaignCriterionConditionEntityType CampaignCriterion { get; }
                            
        /// <summary>
        /// Index 5 of Collection, the CampaignSharedSet entry.
        /// </summary>
        public CampaignSharedSetConditionEntityType CampaignSharedSet { get; }
                            
        /// <summary>
        /// Index 6, the first of four FeedItem entries, which occupy indices 6 through 9.
        /// </summary>
        public FeedItemQuickLinkConditionEntityType FeedItemQuickLink { get; }
                            
        /// <summary>
        /// Index 7; built with key "FeedItemPhoneNumber" and the matching Group_ and Entity_
        /// resource lambdas.
        /// </summary>
        public FeedItemPhoneNumberConditionEntityType FeedItemPhoneNumber { get; }
                            
        /// <summary>
        /// Index 8 of Collection.
        /// </summary>
        public FeedItemCalloutConditionEntityType FeedItemCallout { get; }
                            
        /// <summary>
        /// Index 9, the last FeedItem entry before GeoTarget.
        /// </summary>
        public FeedItemStructuredSnippetConditionEntityType FeedItemStructuredSnippet { get; }
                            
        /// <summary>
        /// Index 10; same instance as Collection[10], so state held on it is shared by both access
        /// paths.
        /// </summary>
        public GeoTargetConditionEntityType GeoTarget { get; }
                                
        /// <summary>
        /// Index 11, the DayOfTheWeekTimeZone entry.
        /// </summary>
        public DayOfTheWeekTimeZoneConditionEntityType DayOfTheWeekTimeZone { get; }
                                
        /// <summary>
        /// Index 12; distinct from RetargetingList at index 18, which has its own key and
        /// resources.
        /// </summary>
        public RetargetingListAssociationsConditionEntityType RetargetingListAssociations { get; }
                                
        /// <summary>
        /// Index 13, the last entry before the Shared group.
        /// </summary>
        public PageFeedTargetConditionEntityType PageFeedTarget { get; }
                            
        /// <summary>
        /// Index 14, the first of four Shared entries, which occupy indices 14 through 17 and
        /// parallel the FeedItem entries at 6 through 9.
        /// </summary>
        public SharedQuickLinkConditionEntityType SharedQuickLink { get; }
                            
        /// <summary>
        /// Index 15 of Collection.
        /// </summary>
        public SharedPhoneNumberConditionEntityType SharedPhoneNumber { get; }
                            
        /// <summary>
        /// Index 16; its texts come from Group_SharedCallout and Entity_SharedCallout.
        /// </summary>
        public SharedCalloutConditionEntityType SharedCallout { get; }
                            
        /// <summary>
        /// Index 17, which closes the four-entry Shared group.
        /// </summary>
        public SharedStructuredSnippetConditionEntityType SharedStructuredSnippet { get; }
                            
        /// <summary>
        /// Index 18; key "RetargetingList", separate from the RetargetingListAssociations entry.
        /// </summary>
        public RetargetingListConditionEntityType RetargetingList { get; }
                            
        /// <summary>
        /// Index 19 of Collection.
        /// </summary>
        public BiddingStrategyConditionEntityType BiddingStrategy { get; }
                            
        /// <summary>
        /// Index 20, the AccountShared entry.
        /// </summary>
        public AccountSharedConditionEntityType AccountShared { get; }
                            
        /// <summary>
        /// Index 21; built like the rest, with its own name as key and sole array item.
        /// </summary>
        public SharedCriterionConditionEntityType SharedCriterion { get; }
                            
        /// <summary>
        /// Index 22 of Collection.
        /// </summary>
        public SharedPageFeedConditionEntityType SharedPageFeed { get; }
                            
        /// <summary>
        /// Index 23, the last element; the array ends with a trailing comma, so an entry added
        /// after it needs no other edit there.
        /// </summary>
        public SharedLabelConditionEntityType SharedLabel { get; }
    }
}
