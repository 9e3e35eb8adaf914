/*
 * Builds the search-condition property definitions for the Campaign entity and exposes each
 * definition along with a combined logical name for it. The constructor passes its four arguments
 * to the ConditionConstructionMaster base. It then creates 36 ConditionConstructionProperty
 * objects. Each one gets a key string, a display name read through a lambda, a field of the
 * EntityTypeCollection singleton, a value kind and a list of entity names. Each object goes into a
 * get-only property and also into the array handed to the inherited Properties member. Each
 * LogicalName getter joins the base's LogicalName to one definition's LogicalName, using whatever
 * the base holds at the moment of the read.
 */
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using System;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary> Campaignエンティティ条件プロパティ定義 </summary>
    public class CampaignConditionEntityType : ConditionConstructionMaster
    {
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="masterName">マスタ名</param>
		/// <param name="getGroupName">グループ取得処理</param>
		/// <param name="getEntityName">エンティティ取得処理</param>
		/// <param name="searchEntityGroup">検索エンティティグループリスト</param>
		internal CampaignConditionEntityType( string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup )
			: base( masterName, getGroupName, getEntityName, searchEntityGroup )
		{
			// Each element is written as an assignment to a get-only auto property, which C#
			// allows only inside a constructor. The assignment's value becomes the array element,
			// so the named property and the entry at the same position come from one constructor
			// call. Every entry passes the same true, false pair and the same masterName, and
			// lists "Campaign" first among its entity names. Display names and custom entity names
			// are wrapped in lambdas, so those strings are read when the lambdas are invoked, not
			// here. A new definition needs both an entry here and a matching get-only property
			// below.
			ConditionConstructionProperty[] _properties = new ConditionConstructionProperty[]
			{
				Campaign_CampaignName = new ConditionConstructionProperty(
					"CampaignName", () => ConditionConstructionPropertyNames.Campaign_CampaignName, EntityTypeCollection.Instance.Campaign.CampaignName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => ConditionConstructionPropertyNames.Campaign_CampaignName_CustomTargetEntityNames ),
				Campaign_UserStatus = new ConditionConstructionProperty(
					"UserStatus", () => ConditionConstructionPropertyNames.Campaign_UserStatus, EntityTypeCollection.Instance.Campaign.UserStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "GeoTarget", "RetargetingListAssociations", "PageFeedTarget", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_UserStatus_CustomTargetEntityNames ),
				Campaign_ServingStatus = new ConditionConstructionProperty(
					"ServingStatus", () => ConditionConstructionPropertyNames.Campaign_ServingStatus, EntityTypeCollection.Instance.Campaign.ServingStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_ServingStatus_CustomTargetEntityNames ),
				Campaign_StartDate = new ConditionConstructionProperty(
					"StartDate", () => ConditionConstructionPropertyNames.Campaign_StartDate, EntityTypeCollection.Instance.Campaign.StartDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_StartDate_CustomTargetEntityNames ),
				Campaign_EndDate = new ConditionConstructionProperty(
					"EndDate", () => ConditionConstructionPropertyNames.Campaign_EndDate, EntityTypeCollection.Instance.Campaign.EndDate, SearchConditionGroupType.Date, true, false, masterName, new string[] { "Campaign", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "RetargetingListAssociations", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "RetargetingList", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_EndDate_CustomTargetEntityNames ),
				Campaign_Amount = new ConditionConstructionProperty(
					"Amount", () => ConditionConstructionPropertyNames.Campaign_Amount, EntityTypeCollection.Instance.Campaign.Amount, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_Amount_CustomTargetEntityNames ),
				Campaign_BiddingStrategyType = new ConditionConstructionProperty(
					"BiddingStrategyType", () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyType, EntityTypeCollection.Instance.Campaign.BiddingStrategyType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroup" }, () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyType_CustomTargetEntityNames ),
				Campaign_BiddingStrategyName = new ConditionConstructionProperty(
					"BiddingStrategyName", () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyName, EntityTypeCollection.Instance.Campaign.BiddingStrategyName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyName_CustomTargetEntityNames ),
				Campaign_StandardBidCeiling = new ConditionConstructionProperty(
					"StandardBidCeiling", () => ConditionConstructionPropertyNames.Campaign_StandardBidCeiling, EntityTypeCollection.Instance.Campaign.StandardBidCeiling, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_StandardBidCeiling_CustomTargetEntityNames ),
				Campaign_TargetCpa = new ConditionConstructionProperty(
					"TargetCpa", () => ConditionConstructionPropertyNames.Campaign_TargetCpa, EntityTypeCollection.Instance.Campaign.TargetCpa, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "AdGroup", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_TargetCpa_CustomTargetEntityNames ),
				Campaign_TargetRoas = new ConditionConstructionProperty(
					"TargetRoas", () => ConditionConstructionPropertyNames.Campaign_TargetRoas, EntityTypeCollection.Instance.Campaign.TargetRoas, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "AdGroup", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_TargetRoas_CustomTargetEntityNames ),
				Campaign_TargetImpressionShareLocation = new ConditionConstructionProperty(
					"TargetImpressionShareLocation", () => ConditionConstructionPropertyNames.Campaign_TargetImpressionShareLocation, EntityTypeCollection.Instance.Campaign.TargetImpressionShareLocation, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_TargetImpressionShareLocation_CustomTargetEntityNames ),
				Campaign_TargetImpressionShare = new ConditionConstructionProperty(
					"TargetImpressionShare", () => ConditionConstructionPropertyNames.Campaign_TargetImpressionShare, EntityTypeCollection.Instance.Campaign.TargetImpressionShare, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_TargetImpressionShare_CustomTargetEntityNames ),
				Campaign_CampaignType = new ConditionConstructionProperty(
					"CampaignType", () => ConditionConstructionPropertyNames.Campaign_CampaignType, EntityTypeCollection.Instance.Campaign.CampaignType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_CampaignType_CustomTargetEntityNames ),
				Campaign_AppStore = new ConditionConstructionProperty(
					"AppStore", () => ConditionConstructionPropertyNames.Campaign_AppStore, EntityTypeCollection.Instance.Campaign.AppStore, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroupAd" }, () => ConditionConstructionPropertyNames.Campaign_AppStore_CustomTargetEntityNames ),
				Campaign_AppId = new ConditionConstructionProperty(
					"AppId", () => ConditionConstructionPropertyNames.Campaign_AppId, EntityTypeCollection.Instance.Campaign.AppId, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroupAd" }, () => ConditionConstructionPropertyNames.Campaign_AppId_CustomTargetEntityNames ),
				Campaign_DesktopBidMultiplier = new ConditionConstructionProperty(
					"DesktopBidMultiplier", () => ConditionConstructionPropertyNames.Campaign_DesktopBidMultiplier, EntityTypeCollection.Instance.Campaign.DesktopBidMultiplier, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "AdGroup" }, () => ConditionConstructionPropertyNames.Campaign_DesktopBidMultiplier_CustomTargetEntityNames ),
				Campaign_BidMultiplier = new ConditionConstructionProperty(
					"BidMultiplier", () => ConditionConstructionPropertyNames.Campaign_BidMultiplier, EntityTypeCollection.Instance.Campaign.BidMultiplier, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "AdGroup" }, () => ConditionConstructionPropertyNames.Campaign_BidMultiplier_CustomTargetEntityNames ),
				Campaign_TabletBidMultiplier = new ConditionConstructionProperty(
					"TabletBidMultiplier", () => ConditionConstructionPropertyNames.Campaign_TabletBidMultiplier, EntityTypeCollection.Instance.Campaign.TabletBidMultiplier, SearchConditionGroupType.Decimal, true, false, masterName, new string[] { "Campaign", "AdGroup" }, () => ConditionConstructionPropertyNames.Campaign_TabletBidMultiplier_CustomTargetEntityNames ),
				Campaign_NetworkCoverageType = new ConditionConstructionProperty(
					"NetworkCoverageType", () => ConditionConstructionPropertyNames.Campaign_NetworkCoverageType, EntityTypeCollection.Instance.Campaign.NetworkCoverageType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_NetworkCoverageType_CustomTargetEntityNames ),
				Campaign_PositiveGeoTargetType = new ConditionConstructionProperty(
					"PositiveGeoTargetType", () => ConditionConstructionPropertyNames.Campaign_PositiveGeoTargetType, EntityTypeCollection.Instance.Campaign.PositiveGeoTargetType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_PositiveGeoTargetType_CustomTargetEntityNames ),
				Campaign_NegativeGeoTargetType = new ConditionConstructionProperty(
					"NegativeGeoTargetType", () => ConditionConstructionPropertyNames.Campaign_NegativeGeoTargetType,EntityTypeCollection.Instance.Campaign.NegativeGeoTargetType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_NegativeGeoTargetType_CustomTargetEntityNames ),
				Campaign_TrackingUrl = new ConditionConstructionProperty(
					"TrackingUrl", () => ConditionConstructionPropertyNames.Campaign_TrackingUrl, EntityTypeCollection.Instance.Campaign.TrackingUrl, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "SharedQuickLink" }, () => ConditionConstructionPropertyNames.Campaign_TrackingUrl_CustomTargetEntityNames ),
				Campaign_ReviewTrackingUrl = new ConditionConstructionProperty(
					"ReviewTrackingUrl", () => ConditionConstructionPropertyNames.Campaign_ReviewTrackingUrl, EntityTypeCollection.Instance.Campaign.ReviewTrackingUrl, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupCriterion", "FeedItemQuickLink", "SharedQuickLink" }, () => ConditionConstructionPropertyNames.Campaign_ReviewTrackingUrl_CustomTargetEntityNames ),
				Campaign_CustomParameters = new ConditionConstructionProperty(
					"CustomParameters", () => ConditionConstructionPropertyNames.Campaign_CustomParameters, EntityTypeCollection.Instance.Campaign.CustomParameters, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "SharedQuickLink" }, () => ConditionConstructionPropertyNames.Campaign_CustomParameters_CustomTargetEntityNames ),
				Campaign_ReviewCustomParameters = new ConditionConstructionProperty(
					"ReviewCustomParameters", () => ConditionConstructionPropertyNames.Campaign_ReviewCustomParameters, EntityTypeCollection.Instance.Campaign.ReviewCustomParameters, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupCriterion", "FeedItemQuickLink", "SharedQuickLink" }, () => ConditionConstructionPropertyNames.Campaign_ReviewCustomParameters_CustomTargetEntityNames ),
				Campaign_DasUseUrlsType = new ConditionConstructionProperty(
					"DasUseUrlsType", () => ConditionConstructionPropertyNames.Campaign_DasUseUrlsType, EntityTypeCollection.Instance.Campaign.DasUseUrlsType, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_DasUseUrlsType_CustomTargetEntityNames ),
				Campaign_Domain = new ConditionConstructionProperty(
					"Domain", () => ConditionConstructionPropertyNames.Campaign_Domain, EntityTypeCollection.Instance.Campaign.Domain, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_Domain_CustomTargetEntityNames ),
				Campaign_PageFeedIds = new ConditionConstructionProperty(
					"PageFeedIds", () => ConditionConstructionPropertyNames.Campaign_PageFeedIds, EntityTypeCollection.Instance.Campaign.PageFeedIds, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign" }, () => ConditionConstructionPropertyNames.Campaign_PageFeedIds_CustomTargetEntityNames ),
				Campaign_TargetAll = new ConditionConstructionProperty(
					"TargetAll", () => ConditionConstructionPropertyNames.Campaign_TargetAll, EntityTypeCollection.Instance.Campaign.TargetAll, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroup" }, () => ConditionConstructionPropertyNames.Campaign_TargetAll_CustomTargetEntityNames ),
				Campaign_UrlApprovalStatus = new ConditionConstructionProperty(
					"UrlApprovalStatus", () => ConditionConstructionPropertyNames.Campaign_UrlApprovalStatus, EntityTypeCollection.Instance.Campaign.UrlApprovalStatus, SearchConditionGroupType.Enum, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_UrlApprovalStatus_CustomTargetEntityNames ),
				Campaign_DisapprovalReasonCodes = new ConditionConstructionProperty(
					"DisapprovalReasonCodes", () => ConditionConstructionPropertyNames.Campaign_DisapprovalReasonCodes, EntityTypeCollection.Instance.Campaign.DisapprovalReasonCodes, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "SharedQuickLink", "SharedPhoneNumber", "SharedCallout", "FeedItemStructuredSnippet", "SharedStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_DisapprovalReasonCodes_CustomTargetEntityNames ),
				Campaign_CampaignId = new ConditionConstructionProperty(
					"CampaignId", () => ConditionConstructionPropertyNames.Campaign_CampaignId, EntityTypeCollection.Instance.Campaign.CampaignId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget" }, () => ConditionConstructionPropertyNames.Campaign_CampaignId_CustomTargetEntityNames ),
				Campaign_CampaignTrackId = new ConditionConstructionProperty(
					"CampaignTrackId", () => ConditionConstructionPropertyNames.Campaign_CampaignTrackId, EntityTypeCollection.Instance.Campaign.CampaignTrackId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "FeedItemStructuredSnippet" }, () => ConditionConstructionPropertyNames.Campaign_CampaignTrackId_CustomTargetEntityNames ),
				Campaign_BiddingStrategyId = new ConditionConstructionProperty(
					"BiddingStrategyId", () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyId, EntityTypeCollection.Instance.Campaign.BiddingStrategyId, SearchConditionGroupType.Id, true, false, masterName, new string[] { "Campaign", "AdGroup", "BiddingStrategy" }, () => ConditionConstructionPropertyNames.Campaign_BiddingStrategyId_CustomTargetEntityNames ),
				Campaign_LabelNames = new ConditionConstructionProperty(
					"LabelNames", () => ConditionConstructionPropertyNames.Campaign_LabelNames, EntityTypeCollection.Instance.Campaign.LabelName, SearchConditionGroupType.Text, true, false, masterName, new string[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion" }, () => ConditionConstructionPropertyNames.Campaign_LabelNames_CustomTargetEntityNames )
			};

            // The array is local until this assignment, so the inherited Properties member
            // receives it only once all 36 elements exist. Its element order is the order written
            // above, from CampaignName first to LabelNames last.
            Properties = _properties;
        }

		#region プロパティ
		/// <summary> CampaignName/CampaignName プロパティ </summary>
		public ConditionConstructionProperty Campaign_CampaignName { get; }
		/// <summary> UserStatus/Campaign.Status プロパティ </summary>
		public ConditionConstructionProperty Campaign_UserStatus { get; }
		/// <summary> ServingStatus/ServingStatus プロパティ </summary>
		public ConditionConstructionProperty Campaign_ServingStatus { get; }
		/// <summary> StartDate/StartDate プロパティ </summary>
		public ConditionConstructionProperty Campaign_StartDate { get; }
		/// <summary> EndDate/EndDate プロパティ </summary>
		public ConditionConstructionProperty Campaign_EndDate { get; }
		/// <summary> Amount/Amount プロパティ </summary>
		public ConditionConstructionProperty Campaign_Amount { get; }
		/// <summary> BiddingStrategyType/Campaign.BiddingStrategyConfiguration.Type プロパティ </summary>
		public ConditionConstructionProperty Campaign_BiddingStrategyType { get; }
		/// <summary> BiddingStrategyName/Campaign.BiddingStrategyConfiguration.BiddingStrategyName プロパティ </summary>
		public ConditionConstructionProperty Campaign_BiddingStrategyName { get; }
		/// <summary> StandardBidCeiling/TargetCpaBidCeiling プロパティ </summary>
		public ConditionConstructionProperty Campaign_StandardBidCeiling { get; }
		/// <summary> TargetCpa/TargetCpa プロパティ </summary>
		public ConditionConstructionProperty Campaign_TargetCpa { get; }
		/// <summary> TargetRoas/TargetRoas プロパティ </summary>
		public ConditionConstructionProperty Campaign_TargetRoas { get; }
		/// <summary> TargetImpressionShareLocation/TargetImpressionShareLocation プロパティ </summary>
		public ConditionConstructionProperty Campaign_TargetImpressionShareLocation { get; }
		/// <summary> TargetImpressionShare/TargetImpressionShare プロパティ </summary>
		public ConditionConstructionProperty Campaign_TargetImpressionShare { get; }
		/// <summary> CampaignType/AdvertisingChannelType プロパティ </summary>
		public ConditionConstructionProperty Campaign_CampaignType { get; }
		/// <summary> AppStore/AppStore プロパティ </summary>
		public ConditionConstructionProperty Campaign_AppStore { get; }
		/// <summary> AppId/AppId プロパティ </summary>
		public ConditionConstructionProperty Campaign_AppId { get; }
		/// <summary> DesktopBidMultiplier/DesktopBidModifier プロパティ </summary>
		public ConditionConstructionProperty Campaign_DesktopBidMultiplier { get; }
		/// <summary> BidMultiplier/BidModifier プロパティ </summary>
		public ConditionConstructionProperty Campaign_BidMultiplier { get; }
		/// <summary> TabletBidMultiplier/TabletBidModifier プロパティ </summary>
		public ConditionConstructionProperty Campaign_TabletBidMultiplier { get; }
		/// <summary> NetworkCoverageType/NetworkCoverageType プロパティ </summary>
		public ConditionConstructionProperty Campaign_NetworkCoverageType { get; }
		/// <summary> PositiveGeoTargetType/PositiveGeoTargetType プロパティ </summary>
		public ConditionConstructionProperty Campaign_PositiveGeoTargetType { get; }
		/// <summary> NegativeGeoTargetType/NegativeGeoTargetType プロパティ </summary>
		public ConditionConstructionProperty Campaign_NegativeGeoTargetType { get; }
		/// <summary> TrackingUrl/TrackingUrl プロパティ </summary>
		public ConditionConstructionProperty Campaign_TrackingUrl { get; }
		/// <summary> ReviewTrackingUrl/ReviewTrackingUrl プロパティ </summary>
		public ConditionConstructionProperty Campaign_ReviewTrackingUrl { get; }
		/// <summary> CustomParameters/UrlCustomParameters プロパティ </summary>
		public ConditionConstructionProperty Campaign_CustomParameters { get; }
		/// <summary> ReviewCustomParameters/ReviewCustomParameters プロパティ </summary>
		public ConditionConstructionProperty Campaign_ReviewCustomParameters { get; }
		/// <summary> DasUseUrlsType/DynamicSearchAdsSetting.UsePredefinedUrl プロパティ </summary>
		public ConditionConstructionProperty Campaign_DasUseUrlsType { get; }
		/// <summary> Domain/DynamicSearchAdsSetting.DomainName プロパティ </summary>
		public ConditionConstructionProperty Campaign_Domain { get; }
		/// <summary> PageFeedIds/Campaign.DynamicSearchAdsSetting.PageFeeds プロパティ </summary>
		public ConditionConstructionProperty Campaign_PageFeedIds { get; }
		/// <summary> TargetAll/NonTargetableReasons プロパティ </summary>
		public ConditionConstructionProperty Campaign_TargetAll { get; }
		/// <summary> UrlApprovalStatus/UrlApprovalStatus プロパティ </summary>
		public ConditionConstructionProperty Campaign_UrlApprovalStatus { get; }
		/// <summary> DisapprovalReasonCodes/DisapprovalReasonCodes プロパティ </summary>
		public ConditionConstructionProperty Campaign_DisapprovalReasonCodes { get; }
		/// <summary> CampaignId/CampaignId プロパティ </summary>
		public ConditionConstructionProperty Campaign_CampaignId { get; }
		/// <summary> CampaignTrackId/CampaignTrackId プロパティ </summary>
		public ConditionConstructionProperty Campaign_CampaignTrackId { get; }
		/// <summary> BiddingStrategyId/Campaign.BiddingStrategyConfiguration.BiddingStrategyId プロパティ </summary>
		public ConditionConstructionProperty Campaign_BiddingStrategyId { get; }
		/// <summary> LabelNames/LabelName プロパティ </summary>
		public ConditionConstructionProperty Campaign_LabelNames { get; }
		#endregion

		#region 論理名
		/// <summary>
		/// CampaignName/CampaignName 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameCampaignName
		{
			// Joins the base's LogicalName and this definition's LogicalName with an underscore,
			// rebuilding the string on every read with no caching. For example, a base name
			// "Campaign" and a property name "CampaignName" would give "Campaign_CampaignName".
			// This Text-kind definition lists 14 entity names, and CampaignId has the same 14.
			get { return LogicalName + "_" + Campaign_CampaignName.LogicalName; }
		}
		/// <summary>
		/// UserStatus/Campaign.Status 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameUserStatus
		{
			// The property is always set by the constructor, so it is never null here. If the
			// base's LogicalName were null, C# concatenation treats null as empty and the result
			// would start with "_". UserStatus is Enum-kind with 11 entity names, among them
			// PageFeedTarget and all four FeedItem entries.
			get { return LogicalName + "_" + Campaign_UserStatus.LogicalName; }
		}
		/// <summary>
		/// ServingStatus/ServingStatus 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameServingStatus
		{
			// Uses the same underscore join as the other getters. ServingStatus is Enum-kind, and
			// its entity list holds only "Campaign". Unlike UserStatus, it names no AdGroup, feed
			// or target entity.
			get { return LogicalName + "_" + Campaign_ServingStatus.LogicalName; }
		}
		/// <summary>
		/// StartDate/StartDate 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameStartDate
		{
			// StartDate is Date-kind. Its 11 entity names include the Shared entries and
			// RetargetingList but no AdGroup entries. EndDate below uses the same list element for
			// element.
			get { return LogicalName + "_" + Campaign_StartDate.LogicalName; }
		}
		/// <summary>
		/// EndDate/EndDate 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameEndDate
		{
			// EndDate shares StartDate's Date kind and entity list, so the two combined names
			// differ only after the underscore. For example, with a base name "Campaign" and a
			// property name "EndDate", the getter returns "Campaign_EndDate".
			get { return LogicalName + "_" + Campaign_EndDate.LogicalName; }
		}
		/// <summary>
		/// Amount/Amount 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameAmount
		{
			// Amount is Decimal-kind and tied to "Campaign" alone. Each call performs the
			// concatenation again, so reading it in a loop rebuilds an equal string every time.
			get { return LogicalName + "_" + Campaign_Amount.LogicalName; }
		}
		/// <summary>
		/// BiddingStrategyType/Campaign.BiddingStrategyConfiguration.Type 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameBiddingStrategyType
		{
			// BiddingStrategyType is Enum-kind and listed for Campaign and AdGroup. It is the only
			// bidding-strategy definition in this class whose entity list leaves out
			// "BiddingStrategy".
			get { return LogicalName + "_" + Campaign_BiddingStrategyType.LogicalName; }
		}
		/// <summary>
		/// BiddingStrategyName/Campaign.BiddingStrategyConfiguration.BiddingStrategyName 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameBiddingStrategyName
		{
			// BiddingStrategyName is Text-kind over Campaign, AdGroup and BiddingStrategy.
			// TargetCpa, TargetRoas and BiddingStrategyId use the same three names.
			get { return LogicalName + "_" + Campaign_BiddingStrategyName.LogicalName; }
		}
		/// <summary>
		/// StandardBidCeiling/TargetCpaBidCeiling 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameStandardBidCeiling
		{
			// StandardBidCeiling is Decimal-kind and lists Campaign and BiddingStrategy but not
			// AdGroup, so its list is one shorter than TargetCpa's.
			get { return LogicalName + "_" + Campaign_StandardBidCeiling.LogicalName; }
		}
		/// <summary>
		/// TargetCpa/TargetCpa 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTargetCpa
		{
			// TargetCpa is Decimal-kind over Campaign, AdGroup and BiddingStrategy. The result is
			// built from two LogicalName values read at call time, not from values captured at
			// construction.
			get { return LogicalName + "_" + Campaign_TargetCpa.LogicalName; }
		}
		/// <summary>
		/// TargetRoas/TargetRoas 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTargetRoas
		{
			// TargetRoas mirrors TargetCpa: it is Decimal-kind over the same three entity names.
			// Only the part after the underscore differs between the two combined names.
			get { return LogicalName + "_" + Campaign_TargetRoas.LogicalName; }
		}
		/// <summary>
		/// TargetImpressionShareLocation/TargetImpressionShareLocation 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTargetImpressionShareLocation
		{
			// TargetImpressionShareLocation is Enum-kind and lists Campaign and BiddingStrategy.
			// It pairs with TargetImpressionShare, which uses the same two names but the Decimal
			// kind.
			get { return LogicalName + "_" + Campaign_TargetImpressionShareLocation.LogicalName; }
		}
		/// <summary>
		/// TargetImpressionShare/TargetImpressionShare 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTargetImpressionShare
		{
			// TargetImpressionShare is Decimal-kind over Campaign and BiddingStrategy. Its
			// combined name is built the same way as that of its Enum-kind companion above.
			get { return LogicalName + "_" + Campaign_TargetImpressionShare.LogicalName; }
		}
		/// <summary>
		/// CampaignType/AdvertisingChannelType 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameCampaignType
		{
			// CampaignType is Enum-kind and tied to "Campaign" only. Its key string in the
			// constructor is "CampaignType", matching the property name.
			get { return LogicalName + "_" + Campaign_CampaignType.LogicalName; }
		}
		/// <summary>
		/// AppStore/AppStore 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameAppStore
		{
			// AppStore is Enum-kind and lists Campaign and AdGroupAd but skips AdGroup. AppId
			// below has the same two-name list.
			get { return LogicalName + "_" + Campaign_AppStore.LogicalName; }
		}
		/// <summary>
		/// AppId/AppId 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameAppId
		{
			// AppId is the Text-kind companion to AppStore, with the same Campaign and AdGroupAd
			// entity list. The getter does the usual underscore join.
			get { return LogicalName + "_" + Campaign_AppId.LogicalName; }
		}
		/// <summary>
		/// DesktopBidMultiplier/DesktopBidModifier 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameDesktopBidMultiplier
		{
			// DesktopBidMultiplier is Decimal-kind over Campaign and AdGroup. BidMultiplier and
			// TabletBidMultiplier share exactly this kind and list.
			get { return LogicalName + "_" + Campaign_DesktopBidMultiplier.LogicalName; }
		}
		/// <summary>
		/// BidMultiplier/BidModifier 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameBidMultiplier
		{
			// BidMultiplier is the second of the three Decimal-kind multiplier definitions, all
			// listed for Campaign and AdGroup. The combined name follows the same
			// base-underscore-property pattern.
			get { return LogicalName + "_" + Campaign_BidMultiplier.LogicalName; }
		}
		/// <summary>
		/// TabletBidMultiplier/TabletBidModifier 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTabletBidMultiplier
		{
			// TabletBidMultiplier is the last of the three multiplier definitions, with the same
			// Decimal kind and Campaign and AdGroup list. The getter rebuilds the string on each
			// read.
			get { return LogicalName + "_" + Campaign_TabletBidMultiplier.LogicalName; }
		}
		/// <summary>
		/// NetworkCoverageType/NetworkCoverageType 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameNetworkCoverageType
		{
			// NetworkCoverageType is Enum-kind with "Campaign" as its only entity name, as with
			// the two geo-target type definitions that follow.
			get { return LogicalName + "_" + Campaign_NetworkCoverageType.LogicalName; }
		}
		/// <summary>
		/// PositiveGeoTargetType/PositiveGeoTargetType 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNamePositiveGeoTargetType
		{
			// PositiveGeoTargetType is Enum-kind and tied to Campaign alone. The result reflects
			// the base's and the property's LogicalName at the time of the call.
			get { return LogicalName + "_" + Campaign_PositiveGeoTargetType.LogicalName; }
		}
		/// <summary>
		/// NegativeGeoTargetType/NegativeGeoTargetType 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameNegativeGeoTargetType
		{
			// NegativeGeoTargetType matches PositiveGeoTargetType in kind and entity list. The
			// combined names differ only in the part after the underscore.
			get { return LogicalName + "_" + Campaign_NegativeGeoTargetType.LogicalName; }
		}
		/// <summary>
		/// TrackingUrl/TrackingUrl 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTrackingUrl
		{
			// TrackingUrl is Text-kind over six entity names: Campaign, AdGroup, AdGroupAd,
			// AdGroupCriterion, FeedItemQuickLink and SharedQuickLink. CustomParameters uses the
			// same six.
			get { return LogicalName + "_" + Campaign_TrackingUrl.LogicalName; }
		}
		/// <summary>
		/// ReviewTrackingUrl/ReviewTrackingUrl 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameReviewTrackingUrl
		{
			// ReviewTrackingUrl is Text-kind and uses TrackingUrl's list minus AdGroupAd, which
			// leaves five entity names.
			get { return LogicalName + "_" + Campaign_ReviewTrackingUrl.LogicalName; }
		}
		/// <summary>
		/// CustomParameters/UrlCustomParameters 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameCustomParameters
		{
			// CustomParameters is Text-kind with the same six entity names as TrackingUrl. The
			// returned string is joined with a single underscore.
			get { return LogicalName + "_" + Campaign_CustomParameters.LogicalName; }
		}
		/// <summary>
		/// ReviewCustomParameters/ReviewCustomParameters 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameReviewCustomParameters
		{
			// ReviewCustomParameters is Text-kind and mirrors ReviewTrackingUrl's five-name list,
			// which has no AdGroupAd.
			get { return LogicalName + "_" + Campaign_ReviewCustomParameters.LogicalName; }
		}
		/// <summary>
		/// DasUseUrlsType/DynamicSearchAdsSetting.UsePredefinedUrl 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameDasUseUrlsType
		{
			// DasUseUrlsType is Enum-kind and tied to Campaign only. Domain and PageFeedIds below
			// are also Campaign-only.
			get { return LogicalName + "_" + Campaign_DasUseUrlsType.LogicalName; }
		}
		/// <summary>
		/// Domain/DynamicSearchAdsSetting.DomainName 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameDomain
		{
			// Domain is Text-kind with "Campaign" as its sole entity name. The getter uses the
			// same concatenation as every other LogicalName getter here.
			get { return LogicalName + "_" + Campaign_Domain.LogicalName; }
		}
		/// <summary>
		/// PageFeedIds/Campaign.DynamicSearchAdsSetting.PageFeeds 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNamePageFeedIds
		{
			// PageFeedIds is registered as Text-kind, not the Id kind given to CampaignId,
			// CampaignTrackId and BiddingStrategyId. Its only entity name is Campaign.
			get { return LogicalName + "_" + Campaign_PageFeedIds.LogicalName; }
		}
		/// <summary>
		/// TargetAll/NonTargetableReasons 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameTargetAll
		{
			// TargetAll is Enum-kind and listed for Campaign and AdGroup. Its combined name
			// follows the usual base-underscore-property form.
			get { return LogicalName + "_" + Campaign_TargetAll.LogicalName; }
		}
		/// <summary>
		/// UrlApprovalStatus/UrlApprovalStatus 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameUrlApprovalStatus
		{
			// UrlApprovalStatus is Enum-kind over nine entity names. These include the four Shared
			// entries and FeedItemStructuredSnippet but no other FeedItem entry.
			get { return LogicalName + "_" + Campaign_UrlApprovalStatus.LogicalName; }
		}
		/// <summary>
		/// DisapprovalReasonCodes/DisapprovalReasonCodes 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameDisapprovalReasonCodes
		{
			// DisapprovalReasonCodes is Text-kind with the same nine entity names as
			// UrlApprovalStatus. The result is recomputed on each read.
			get { return LogicalName + "_" + Campaign_DisapprovalReasonCodes.LogicalName; }
		}
		/// <summary>
		/// CampaignId/CampaignId 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameCampaignId
		{
			// CampaignId is Id-kind, and its 14 entity names are identical to CampaignName's. It
			// is the widest list together with that one.
			get { return LogicalName + "_" + Campaign_CampaignId.LogicalName; }
		}
		/// <summary>
		/// CampaignTrackId/CampaignTrackId 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameCampaignTrackId
		{
			// CampaignTrackId is Id-kind with 11 entity names. These are CampaignId's list without
			// CampaignCriterion, CampaignSharedSet and PageFeedTarget.
			get { return LogicalName + "_" + Campaign_CampaignTrackId.LogicalName; }
		}
		/// <summary>
		/// BiddingStrategyId/Campaign.BiddingStrategyConfiguration.BiddingStrategyId 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameBiddingStrategyId
		{
			// BiddingStrategyId is Id-kind over Campaign, AdGroup and BiddingStrategy, the same
			// list as BiddingStrategyName.
			get { return LogicalName + "_" + Campaign_BiddingStrategyId.LogicalName; }
		}
		/// <summary>
		/// LabelNames/LabelName 論理名
		/// </summary>
		/// <returns>論理名</returns>
		public string LogicalNameLabelNames
		{
			// LabelNames is the last array element and is Text-kind over Campaign, AdGroup,
			// AdGroupAd and AdGroupCriterion. Its entity-type argument is
			// EntityTypeCollection.Instance.Campaign.LabelName.
			get { return LogicalName + "_" + Campaign_LabelNames.LogicalName; }
		}
		#endregion

	}
}
