/*
 * Gathers one typed repository per entity kind behind named read-only properties, and also
 * enumerates as IRepository, so callers can loop over every kind without knowing its entity class.
 * Each property type extends IRepository, so one object can serve both the typed access and the
 * untyped enumeration.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// One repository per entity kind; enumerating yields all of them.
    /// </summary>
    public interface IEntityRepositories : IEnumerable<IRepository>
    {
        /// <summary>
        /// The properties are ordered alphabetically by repository interface name, which is why
        /// AdGroup follows AdGroupEntitiesStatus and Campaign follows CampaignEntitiesStatus.
        /// </summary>
        IAccountRepository Account { get; }

        IAccountSharedRepository AccountShared { get; }

        IAdGroupAdRepository AdGroupAd { get; }

        IAdGroupCriterionRepository AdGroupCriterion { get; }

        IAdGroupEntitiesStatusRepository AdGroupEntitiesStatus { get; }

        IAdGroupRepository AdGroup { get; }

        IBiddingStrategyRepository BiddingStrategy { get; }

        ICampaignCriterionRepository CampaignCriterion { get; }

        ICampaignEntitiesStatusRepository CampaignEntitiesStatus { get; }

        ICampaignRepository Campaign { get; }

        ICampaignSharedSetRepository CampaignSharedSet { get; }

        IDayOfTheWeekTimeZoneRepository DayOfTheWeekTimeZone { get; }

        IErrorInformationRepository ErrorInformation { get; }

        IFeedAssociationsRepository FeedAssociations { get; }

        IFeedFolderRepository FeedFolder { get; }

        IFeedItemAdCustomizerRepository FeedItemAdCustomizer { get; }

        IFeedItemCalloutRepository FeedItemCallout { get; }

        IFeedItemPhoneNumberRepository FeedItemPhoneNumber { get; }

        IFeedItemQuickLinkRepository FeedItemQuickLink { get; }

        IFeedItemStructuredSnippetRepository FeedItemStructuredSnippet { get; }

        IGeoTargetRepository GeoTarget { get; }

        ILabelAssociationsRepository LabelAssociations { get; }

        IPageFeedTargetRepository PageFeedTarget { get; }

        IRetargetingListAssociationsRepository RetargetingListAssociations { get; }

        IRetargetingListRepository RetargetingList { get; }

        ISharedCalloutRepository SharedCallout { get; }

        ISharedCriterionRepository SharedCriterion { get; }

        ISharedLabelRepository SharedLabel { get; }

        ISharedPageFeedRepository SharedPageFeed { get; }

        ISharedPhoneNumberRepository SharedPhoneNumber { get; }

        ISharedQuickLinkRepository SharedQuickLink { get; }

        /// <summary>
        /// SharedStructuredSnippet is the last of the 32 kinds here, and the list matches the order
        /// of the static properties of SponsoredSearch.
        /// </summary>
        ISharedStructuredSnippetRepository SharedStructuredSnippet { get; }
    }
}
