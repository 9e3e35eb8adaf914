/*
 * Gives one place to reach every entity repository: each is created on first use from the same
 * data context provider, entity store and code master service, cached in a private field, and
 * returned as its interface thereafter. The constructor only stores those three dependencies, so
 * building this object runs no repository constructor. Enumeration walks the repositories in a
 * fixed order through the same lazy getters, so it creates any not yet made and yields the very
 * instances the named properties return.
 */
namespace CampaignEditor.Data.Repositories
{
	/// <summary>
	/// Each repository here has a cache field, a private getter typed as the concrete class and a
	/// public property typed as its interface; adding one means adding all three plus a yield in
	/// GetEnumerator, or enumeration will not include it.
	/// </summary>
	public class EntityRepositories : IEntityRepositories
	{
		/// <summary>
		/// Null until InnerAccountRepository first runs; after that it holds the one
		/// AccountRepository this object hands out.
		/// </summary>
		private AccountRepository _AccountRepository;
		private SharedQuickLinkRepository _SharedQuickLinkRepository;
		private SharedPhoneNumberRepository _SharedPhoneNumberRepository;
		private SharedCalloutRepository _SharedCalloutRepository;
		private SharedStructuredSnippetRepository _SharedStructuredSnippetRepository;
		private SharedPageFeedRepository _SharedPageFeedRepository;
		private SharedLabelRepository _SharedLabelRepository;
		private RetargetingListRepository _RetargetingListRepository;
		private BiddingStrategyRepository _BiddingStrategyRepository;
		private FeedFolderRepository _FeedFolderRepository;
		private FeedItemAdCustomizerRepository _FeedItemAdCustomizerRepository;
		private AccountSharedRepository _AccountSharedRepository;
		private SharedCriterionRepository _SharedCriterionRepository;
		/// <summary>
		/// Like every cache field here, this one is never reset, so once made a repository lives as
		/// long as this object.
		/// </summary>
		private CampaignRepository _CampaignRepository;
		private AdGroupRepository _AdGroupRepository;
		/// <summary>
		/// Status repositories such as this one have their own cache field and are built
		/// independently of the Campaign repository beside them.
		/// </summary>
		private CampaignEntitiesStatusRepository _CampaignEntitiesStatusRepository;
		private CampaignCriterionRepository _CampaignCriterionRepository;
		private FeedItemQuickLinkRepository _FeedItemQuickLinkRepository;
		private FeedItemPhoneNumberRepository _FeedItemPhoneNumberRepository;
		private FeedItemCalloutRepository _FeedItemCalloutRepository;
		private FeedItemStructuredSnippetRepository _FeedItemStructuredSnippetRepository;
		private GeoTargetRepository _GeoTargetRepository;
		private DayOfTheWeekTimeZoneRepository _DayOfTheWeekTimeZoneRepository;
		private PageFeedTargetRepository _PageFeedTargetRepository;
		private CampaignSharedSetRepository _CampaignSharedSetRepository;
		private AdGroupAdRepository _AdGroupAdRepository;
		private AdGroupCriterionRepository _AdGroupCriterionRepository;
		private LabelAssociationsRepository _LabelAssociationsRepository;
		private ErrorInformationRepository _ErrorInformationRepository;
		private FeedAssociationsRepository _FeedAssociationsRepository;
		private AdGroupEntitiesStatusRepository _AdGroupEntitiesStatusRepository;
		/// <summary>
		/// Last cache field; the enumerator yields repositories in this same declaration order,
		/// ending with this one.
		/// </summary>
		private RetargetingListAssociationsRepository _RetargetingListAssociationsRepository;
		/// <summary>
		/// Declared as the concrete EntityStore although repositories such as AccountRepository
		/// take IEntityStore; the concrete store is passed to each constructor as that interface.
		/// </summary>
		private Models.EntityStore _entityStore;
		private Models.Services.ICodeMasterService _codeMasterService;
		/// <summary>
		/// The three dependency fields are set once by the constructor and shared by every
		/// repository created below, so all repositories use the same provider, store and service
		/// instances.
		/// </summary>
		private IDataContextProvider _dataContextProvider;

		/// <summary>
		/// Stores the dependencies without creating any repository; the 32 repositories are built
		/// later, one by one, as each is first touched.
		/// </summary>
		public EntityRepositories(IDataContextProvider dataContextProvider, Models.EntityStore entityStore, Models.Services.ICodeMasterService codeMasterService)
		{
			// Kept rather than used at once: each getter reads this field only when its repository
			// is first built.
			_dataContextProvider = dataContextProvider;
			_entityStore = entityStore;
			// Assigned last, but all three are set before any getter can run, since the getters
			// are instance members reachable only after construction.
			_codeMasterService = codeMasterService;
		}

		/// <summary>
		/// The ?? with assignment constructs on first read: with _AccountRepository null it builds
		/// an AccountRepository, stores it and returns it; every later read finds the field set and
		/// returns that same instance.
		/// </summary>
		private AccountRepository InnerAccountRepository => _AccountRepository ?? (_AccountRepository = new AccountRepository(_dataContextProvider, _entityStore, _codeMasterService));
		/// <summary>
		/// Public access goes through the private getter, so Account and the first item of an
		/// enumeration are the same object.
		/// </summary>
		public IAccountRepository Account => InnerAccountRepository;
		private SharedQuickLinkRepository InnerSharedQuickLinkRepository => _SharedQuickLinkRepository ?? (_SharedQuickLinkRepository = new SharedQuickLinkRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedQuickLinkRepository SharedQuickLink => InnerSharedQuickLinkRepository;
		private SharedPhoneNumberRepository InnerSharedPhoneNumberRepository => _SharedPhoneNumberRepository ?? (_SharedPhoneNumberRepository = new SharedPhoneNumberRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedPhoneNumberRepository SharedPhoneNumber => InnerSharedPhoneNumberRepository;
		private SharedCalloutRepository InnerSharedCalloutRepository => _SharedCalloutRepository ?? (_SharedCalloutRepository = new SharedCalloutRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedCalloutRepository SharedCallout => InnerSharedCalloutRepository;
		private SharedStructuredSnippetRepository InnerSharedStructuredSnippetRepository => _SharedStructuredSnippetRepository ?? (_SharedStructuredSnippetRepository = new SharedStructuredSnippetRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedStructuredSnippetRepository SharedStructuredSnippet => InnerSharedStructuredSnippetRepository;
		private SharedPageFeedRepository InnerSharedPageFeedRepository => _SharedPageFeedRepository ?? (_SharedPageFeedRepository = new SharedPageFeedRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedPageFeedRepository SharedPageFeed => InnerSharedPageFeedRepository;
		private SharedLabelRepository InnerSharedLabelRepository => _SharedLabelRepository ?? (_SharedLabelRepository = new SharedLabelRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedLabelRepository SharedLabel => InnerSharedLabelRepository;
		private RetargetingListRepository InnerRetargetingListRepository => _RetargetingListRepository ?? (_RetargetingListRepository = new RetargetingListRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IRetargetingListRepository RetargetingList => InnerRetargetingListRepository;
		private BiddingStrategyRepository InnerBiddingStrategyRepository => _BiddingStrategyRepository ?? (_BiddingStrategyRepository = new BiddingStrategyRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IBiddingStrategyRepository BiddingStrategy => InnerBiddingStrategyRepository;
		private FeedFolderRepository InnerFeedFolderRepository => _FeedFolderRepository ?? (_FeedFolderRepository = new FeedFolderRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedFolderRepository FeedFolder => InnerFeedFolderRepository;
		private FeedItemAdCustomizerRepository InnerFeedItemAdCustomizerRepository => _FeedItemAdCustomizerRepository ?? (_FeedItemAdCustomizerRepository = new FeedItemAdCustomizerRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedItemAdCustomizerRepository FeedItemAdCustomizer => InnerFeedItemAdCustomizerRepository;
		private AccountSharedRepository InnerAccountSharedRepository => _AccountSharedRepository ?? (_AccountSharedRepository = new AccountSharedRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IAccountSharedRepository AccountShared => InnerAccountSharedRepository;
		private SharedCriterionRepository InnerSharedCriterionRepository => _SharedCriterionRepository ?? (_SharedCriterionRepository = new SharedCriterionRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ISharedCriterionRepository SharedCriterion => InnerSharedCriterionRepository;
		/// <summary>
		/// Campaign follows the same pattern; nothing ties its creation to Account's, so reading
		/// Campaign first leaves the account repository unbuilt.
		/// </summary>
		private CampaignRepository InnerCampaignRepository => _CampaignRepository ?? (_CampaignRepository = new CampaignRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ICampaignRepository Campaign => InnerCampaignRepository;
		private AdGroupRepository InnerAdGroupRepository => _AdGroupRepository ?? (_AdGroupRepository = new AdGroupRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IAdGroupRepository AdGroup => InnerAdGroupRepository;
		/// <summary>
		/// Reading CampaignEntitiesStatus builds no other repository; each getter touches only its
		/// own field.
		/// </summary>
		private CampaignEntitiesStatusRepository InnerCampaignEntitiesStatusRepository => _CampaignEntitiesStatusRepository ?? (_CampaignEntitiesStatusRepository = new CampaignEntitiesStatusRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ICampaignEntitiesStatusRepository CampaignEntitiesStatus => InnerCampaignEntitiesStatusRepository;
		private CampaignCriterionRepository InnerCampaignCriterionRepository => _CampaignCriterionRepository ?? (_CampaignCriterionRepository = new CampaignCriterionRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ICampaignCriterionRepository CampaignCriterion => InnerCampaignCriterionRepository;
		private FeedItemQuickLinkRepository InnerFeedItemQuickLinkRepository => _FeedItemQuickLinkRepository ?? (_FeedItemQuickLinkRepository = new FeedItemQuickLinkRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedItemQuickLinkRepository FeedItemQuickLink => InnerFeedItemQuickLinkRepository;
		private FeedItemPhoneNumberRepository InnerFeedItemPhoneNumberRepository => _FeedItemPhoneNumberRepository ?? (_FeedItemPhoneNumberRepository = new FeedItemPhoneNumberRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedItemPhoneNumberRepository FeedItemPhoneNumber => InnerFeedItemPhoneNumberRepository;
		private FeedItemCalloutRepository InnerFeedItemCalloutRepository => _FeedItemCalloutRepository ?? (_FeedItemCalloutRepository = new FeedItemCalloutRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedItemCalloutRepository FeedItemCallout => InnerFeedItemCalloutRepository;
		private FeedItemStructuredSnippetRepository InnerFeedItemStructuredSnippetRepository => _FeedItemStructuredSnippetRepository ?? (_FeedItemStructuredSnippetRepository = new FeedItemStructuredSnippetRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedItemStructuredSnippetRepository FeedItemStructuredSnippet => InnerFeedItemStructuredSnippetRepository;
		private GeoTargetRepository InnerGeoTargetRepository => _GeoTargetRepository ?? (_GeoTargetRepository = new GeoTargetRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IGeoTargetRepository GeoTarget => InnerGeoTargetRepository;
		private DayOfTheWeekTimeZoneRepository InnerDayOfTheWeekTimeZoneRepository => _DayOfTheWeekTimeZoneRepository ?? (_DayOfTheWeekTimeZoneRepository = new DayOfTheWeekTimeZoneRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IDayOfTheWeekTimeZoneRepository DayOfTheWeekTimeZone => InnerDayOfTheWeekTimeZoneRepository;
		private PageFeedTargetRepository InnerPageFeedTargetRepository => _PageFeedTargetRepository ?? (_PageFeedTargetRepository = new PageFeedTargetRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IPageFeedTargetRepository PageFeedTarget => InnerPageFeedTargetRepository;
		private CampaignSharedSetRepository InnerCampaignSharedSetRepository => _CampaignSharedSetRepository ?? (_CampaignSharedSetRepository = new CampaignSharedSetRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ICampaignSharedSetRepository CampaignSharedSet => InnerCampaignSharedSetRepository;
		private AdGroupAdRepository InnerAdGroupAdRepository => _AdGroupAdRepository ?? (_AdGroupAdRepository = new AdGroupAdRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IAdGroupAdRepository AdGroupAd => InnerAdGroupAdRepository;
		/// <summary>
		/// A second read of AdGroupCriterion returns the instance stored by the first, with no new
		/// construction.
		/// </summary>
		private AdGroupCriterionRepository InnerAdGroupCriterionRepository => _AdGroupCriterionRepository ?? (_AdGroupCriterionRepository = new AdGroupCriterionRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IAdGroupCriterionRepository AdGroupCriterion => InnerAdGroupCriterionRepository;
		private LabelAssociationsRepository InnerLabelAssociationsRepository => _LabelAssociationsRepository ?? (_LabelAssociationsRepository = new LabelAssociationsRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public ILabelAssociationsRepository LabelAssociations => InnerLabelAssociationsRepository;
		private ErrorInformationRepository InnerErrorInformationRepository => _ErrorInformationRepository ?? (_ErrorInformationRepository = new ErrorInformationRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IErrorInformationRepository ErrorInformation => InnerErrorInformationRepository;
		private FeedAssociationsRepository InnerFeedAssociationsRepository => _FeedAssociationsRepository ?? (_FeedAssociationsRepository = new FeedAssociationsRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IFeedAssociationsRepository FeedAssociations => InnerFeedAssociationsRepository;
		private AdGroupEntitiesStatusRepository InnerAdGroupEntitiesStatusRepository => _AdGroupEntitiesStatusRepository ?? (_AdGroupEntitiesStatusRepository = new AdGroupEntitiesStatusRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IAdGroupEntitiesStatusRepository AdGroupEntitiesStatus => InnerAdGroupEntitiesStatusRepository;
		/// <summary>
		/// The last pair; like the others it never yields null, since the getter assigns the new
		/// instance before returning it.
		/// </summary>
		private RetargetingListAssociationsRepository InnerRetargetingListAssociationsRepository => _RetargetingListAssociationsRepository ?? (_RetargetingListAssociationsRepository = new RetargetingListAssociationsRepository(_dataContextProvider, _entityStore, _codeMasterService));
		public IRetargetingListAssociationsRepository RetargetingListAssociations => InnerRetargetingListAssociationsRepository;
		/// <summary>
		/// コレクションを反復処理する列挙子を返します。
		/// </summary>
		public System.Collections.Generic.IEnumerator<IRepository> GetEnumerator()
		{
			// Because this is an iterator, nothing runs until MoveNext is called; each yield then
			// reads one getter, so taking two items builds at most the first two repositories and
			// leaves the other 30 untouched.
			yield return InnerAccountRepository;
			// Each yield goes through the getter, not the field, so a repository not yet built is
			// created at this point instead of null being yielded.
			yield return InnerSharedQuickLinkRepository;
			yield return InnerSharedPhoneNumberRepository;
			yield return InnerSharedCalloutRepository;
			yield return InnerSharedStructuredSnippetRepository;
			yield return InnerSharedPageFeedRepository;
			yield return InnerSharedLabelRepository;
			yield return InnerRetargetingListRepository;
			yield return InnerBiddingStrategyRepository;
			yield return InnerFeedFolderRepository;
			yield return InnerFeedItemAdCustomizerRepository;
			yield return InnerAccountSharedRepository;
			yield return InnerSharedCriterionRepository;
			// Campaign comes after the shared-item repositories and before AdGroup; since the
			// getters return cached instances, every pass yields the same objects in this exact
			// sequence.
			yield return InnerCampaignRepository;
			yield return InnerAdGroupRepository;
			yield return InnerCampaignEntitiesStatusRepository;
			yield return InnerCampaignCriterionRepository;
			// FeedItem repositories follow the campaign-level ones; the object yielded here is the
			// same instance FeedItemQuickLink returns.
			yield return InnerFeedItemQuickLinkRepository;
			yield return InnerFeedItemPhoneNumberRepository;
			yield return InnerFeedItemCalloutRepository;
			yield return InnerFeedItemStructuredSnippetRepository;
			yield return InnerGeoTargetRepository;
			yield return InnerDayOfTheWeekTimeZoneRepository;
			yield return InnerPageFeedTargetRepository;
			yield return InnerCampaignSharedSetRepository;
			yield return InnerAdGroupAdRepository;
			yield return InnerAdGroupCriterionRepository;
			yield return InnerLabelAssociationsRepository;
			// ErrorInformation is yielded among the entity repositories, so code that handles
			// every repository as IRepository reaches it too.
			yield return InnerErrorInformationRepository;
			yield return InnerFeedAssociationsRepository;
			yield return InnerAdGroupEntitiesStatusRepository;
			// After this yield the iterator ends; a full pass has created all 32 repositories, and
			// later passes create none.
			yield return InnerRetargetingListAssociationsRepository;
		}

		/// <summary>
		/// コレクションを反復処理する列挙子を返します。
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			// The non-generic enumerator returns the generic one, so foreach over IEnumerable sees
			// the same 32 repositories in the same order.
			return GetEnumerator();
		}
	}
}
