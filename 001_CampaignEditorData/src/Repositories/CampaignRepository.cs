/*
 * Reads campaign rows from the account database and creates blank campaigns, returning either full
 * Campaign entities, the lighter CampaignListItem rows, bare campaign id lists or
 * HierarchicalEntity rows for a tree view. Every read is one SQL statement run through the
 * inherited Account object, with column aliases chosen to match the target type's property names
 * so that rows map onto objects by name. The full-entity reads share one column list and three
 * LEFT JOINs, and differ only in their WHERE, LIMIT and OFFSET clauses. Filters given as
 * expressions are turned into SQL text by QueryHelper.SqlExpr and placed straight into the
 * statement, while ids, limits, offsets, campaign type and search text are passed as named
 * parameters. The single write, AddEmpty, goes through EntityStore instead of SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data.Helpers;
using CampaignEditor.Data.Queries;
using CampaignEditor.EntityInfo;
using CampaignEditor.Models;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
namespace CampaignEditor.Data.Repositories {
	/// <summary>
	/// Typed repository for Campaign; the account connection, account id, entity store and code
	/// master service it uses all come from RepositoryBase through the constructor.
	/// </summary>
	public class CampaignRepository : RepositoryBase<Campaign>, ICampaignRepository {
		/// <summary>
		/// Internal, so only code in this assembly or a friend assembly can construct the
		/// repository; the three dependencies are handed to the base class unchanged.
		/// </summary>
		internal CampaignRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) : base(dataContextProvider, entityStore, codeMasterService) { 
		}
		/// <summary>
		/// Looks up one campaign by its row key t0.id, not by its campaignId (see FindByEntityId).
		/// The LEFT JOINs keep the campaign even when no bidding strategy, page feed or label row
		/// matches, and the joined names are then null. Page feeds and labels are joined on the
		/// campaign row id. If either table holds more than one row for that id, the join yields
		/// several rows and FirstOrDefault keeps the first one.
		/// </summary>
		public Campaign FindById(long id) {
			return Account.FirstOrDefault<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id = :id
;", new { id });
		}
		/// <summary>
		/// Same query as FindById, but matches every row id in the array through one IN parameter
		/// and returns all matches as an array. Ids with no row are simply absent, so the result
		/// can be shorter than the input.
		/// </summary>
		public Campaign[] FindByIds(long[] ids) {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
		}
		/// <summary>
		/// Matches on the campaignId column rather than the row id, so callers holding a campaign
		/// id (as used by AdGroupEntities and GetHierarchical) come here. FirstOrDefault returns a
		/// single campaign even if more than one row shares that campaignId.
		/// </summary>
		public Campaign FindByEntityId(long entityId) {
			return Account.FirstOrDefault<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.campaignId = :entityId
;", new { entityId });
		}
		/// <summary>
		/// Reads every campaign row of the account with the same joins as FindById, with no filter
		/// or paging.
		/// </summary>
		public Campaign[] GetAll() {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
;").ToArray();
		}
		/// <summary>
		/// One page of the full campaign query: for example, limit 50 and offset 100 skip the first
		/// 100 result rows and return at most the next 50. The query has no ORDER BY, so the page's
		/// content follows the database's row order.
		/// </summary>
		public Campaign[] Get(int limit, int offset) {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
		}
		/// <summary>
		/// The filter is translated by QueryHelper.SqlExpr against the Campaign entity description
		/// and inserted after WHERE as raw SQL text; no parameters are bound for it. The third
		/// argument is true here and on the other Campaign-based filters, and false for the
		/// AdGroup-based ones further down.
		/// </summary>
		public Campaign[] Get(Expression<Func<Campaign,bool>> whereCondition) {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Campaign, whereCondition, true) + @"
;").ToArray();
		}
		/// <summary>
		/// Combines the translated filter with LIMIT and OFFSET. The filter text is built before
		/// paging is applied, so offset counts only rows that passed the filter.
		/// </summary>
		public Campaign[] Get(Expression<Func<Campaign,bool>> whereCondition, int limit, int offset) {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t1.biddingStrategyName BiddingStrategyName
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
    ,t0.pageFeedIds PageFeedIds
    ,t2.pageFeedName PageFeedName
    ,t3.labelName LabelName
    ,t0.standardBidCeiling StandardBidCeiling
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t0.dasUseUrlsType DasUseUrlsType
    ,t0.domain Domain
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
    ,t0.dlBiddingStrategyId DlBiddingStrategyId
FROM
    CampaignEntities t0
LEFT JOIN
    BiddingStrategy t1
ON
    t0.biddingStrategyId = t1.biddingStrategyId
LEFT JOIN
    PageFeedEntities t2
ON
    t0.id = t2.id
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Campaign, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
		}
		/// <summary>
		/// Explicit IRepository members let code that only knows the untyped interface reach the
		/// typed methods; each Campaign is returned as an IEntity.
		/// </summary>
		IEntity IRepository.FindById(long id) => FindById(id);
		IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);
		/// <summary>
		/// The Campaign[] is returned as IEntity[] through array covariance, so storing a
		/// non-Campaign element into the returned array would throw ArrayTypeMismatchException.
		/// </summary>
		IEntity[] IRepository.GetAll() => GetAll();
		IEntity[] IRepository.Get(int limit, int offset) => Get(limit, offset);
		/// <summary>
		/// Lighter list projection: eight columns from CampaignEntities alone, with no joins, paged
		/// with LIMIT and OFFSET.
		/// </summary>
		public CampaignListItem[] GetCampaignListItem(int limit, int offset) {
			return Account.Query<CampaignListItem>(@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.amount Amount
    ,t0.servingStatus ServingStatus
FROM
    CampaignEntities t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
		}
		/// <summary>
		/// The filter is typed on CampaignListItem but is still translated with the Campaign entity
		/// description, so its member names have to be ones that description can resolve.
		/// </summary>
		public CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem,bool>> whereCondition) {
			return Account.Query<CampaignListItem>(@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.amount Amount
    ,t0.servingStatus ServingStatus
FROM
    CampaignEntities t0
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Campaign, whereCondition, true) + @"
;").ToArray();
		}
		/// <summary>
		/// Filtered and paged variant of the list projection; as with the Campaign overload, the
		/// offset applies after the filter.
		/// </summary>
		public CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem,bool>> whereCondition, int limit, int offset) {
			return Account.Query<CampaignListItem>(@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.amount Amount
    ,t0.servingStatus ServingStatus
FROM
    CampaignEntities t0
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Campaign, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
		}
		/// <summary>
		/// Creates a paused placeholder campaign for the current account and returns the long that
		/// EntityStore.Add gives back for it. Only the campaign type can be chosen by the caller;
		/// everything else is fixed here.
		/// </summary>
		public long AddEmpty(CampaignType campaignType = Code.SponsoredSearch.CampaignType.Default) {
			// Starts from Campaign.GetDefault() and then sets each field explicitly, so the stored
			// values come from this method wherever a field is assigned below.
			var entity = Campaign.GetDefault();
			entity.AccountId = AccountId;
			// The name comes from CampaignDataHelper, which is given both the account connection
			// and the code master service.
			entity.CampaignName = CampaignDataHelper.GetDummyCampaignName(Account, CodeMasterService);
			// Paused, with no dates, budget, bid ceiling or tracking data, the campaign starts as
			// an empty shell that has to be filled in before it can be used.
			entity.UserStatus = UserStatus.Paused;
			entity.StartDate = null;
			entity.EndDate = null;
			entity.Amount = null;
			entity.BiddingStrategyType = BiddingStrategyType.Manual;
			entity.BidCeiling = null;
			// Only caller-supplied field; when no argument is passed it is CampaignType.Default.
			entity.CampaignType = campaignType;
			entity.AppStore = null;
			entity.AppId = null;
			entity.Settings = null;
			entity.Period = null;
			entity.PositiveGeoTargetType = GeoTargetType.Area;
			entity.NegativeGeoTargetType = NegativeGeoTargetType.Area;
			entity.OptInBool = null;
			// Shape New and status Pending together with ErrorBit Corrected set the
			// change-tracking state the new row starts with.
			entity.Shape = EntityShape.New;
			entity.Status = EntityStatus.Pending;
			entity.BidMultiplier = null;
			entity.NetworkCoverageType = null;
			entity.ErrorBit = Code.SponsoredSearch.Common.ErrorBit.Corrected;
			entity.TrackingUrl = null;
			entity.CustomParameters = null;
			entity.TabletBidMultiplier = null;
			entity.DesktopBidMultiplier = null;
			// Targeting starts with GeoTargetType.Area for positive and NegativeGeoTargetType.Area
			// for negative targets, and TargetAll set to No.
			entity.TargetAll = TargetAll.No;
			entity.DasUseUrlsType = null;
			entity.Domain = null;
			// Nothing is written by SQL here; persisting the entity is left entirely to
			// EntityStore.Add.
			return EntityStore.Add(entity);
		}
		/// <summary>
		/// Returns each campaignId that at least one ad group row refers to, once each because of
		/// DISTINCT. Ad groups whose CampaignId is 0 are left out.
		/// </summary>
		public long[] GetHasAdGroupCampaignIds() {
			return Account.Query<long>(@"SELECT DISTINCT
	CampaignId
FROM
	AdGroupEntities
WHERE
    CampaignId != 0
;").ToArray();
		}
		/// <summary>
		/// Same as the unfiltered overload, with the AdGroup filter appended after AND. The filter
		/// is translated against the AdGroup entity description, so it tests ad group columns and
		/// not campaign columns.
		/// </summary>
		public long[] GetHasAdGroupCampaignIds(Expression<Func<AdGroup,bool>> whereCondition) {
			return Account.Query<long>(@"SELECT DISTINCT
	CampaignId
FROM
	AdGroupEntities
WHERE
    CampaignId != 0
AND " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, false) + @"
;").ToArray();
		}
		/// <summary>
		/// Returns campaigns that have at least one ad group matching the filter. EXISTS yields
		/// each campaign at most once, however many of its ad groups match. This query selects
		/// fewer columns than FindById and has no joins, so BiddingStrategyName, PageFeedIds,
		/// PageFeedName, LabelName and the columns after TargetAll are left at whatever value a new
		/// Campaign object holds.
		/// </summary>
		public Campaign[] GetByAdGroup(Expression<Func<AdGroup,bool>> whereCondition) {
			return Account.Query<Campaign>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.campaignName CampaignName
    ,t0.userStatus UserStatus
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.period Period
    ,t0.amount Amount
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.bidCeiling BidCeiling
    ,t0.settings Settings
    ,t0.positiveGeoTargetType PositiveGeoTargetType
    ,t0.negativeGeoTargetType NegativeGeoTargetType
    ,t0.optInBool OptInBool
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.servingStatus ServingStatus
    ,t0.dlEndDate DlEndDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.platformTargetId PlatformTargetId
    ,t0.bidMultiplier BidMultiplier
    ,t0.networkTargetId NetworkTargetId
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.errorBit ErrorBit
    ,t0.campaignType CampaignType
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.campaignTrackId CampaignTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.dlBiddingStrategyType DlBiddingStrategyType
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.targetAll TargetAll
FROM
    CampaignEntities t0
WHERE 
EXISTS (
    SELECT
        *
    FROM
        AdGroupEntities adg
    WHERE
        adg.CampaignId = t0.CampaignId
    AND
        " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, false) + @"
   )
;").ToArray();
		}
		/// <summary>
		/// Builds tree rows per campaign with ad group counts. A campaign whose shape is 2 reports
		/// 0 for both counts. Otherwise ChildrenCount counts joined ad groups, and
		/// ActiveChildrenCount counts those whose shape is neither 2 nor null; for example 3 ad
		/// groups, one with shape 2, give 3 and 2. A campaign with no ad groups gets one joined row
		/// with null ad group columns, so both counts are 0. The WHERE clause is added only when
		/// campaignType has a value, and it also admits campaigns whose type is null. In the ORDER
		/// BY, campaigns with campaignId 0 or above sort by campaignId under key 0. Negative
		/// campaignIds sort by their row id. With campaignIds 10 and 5 and negative ones at row ids
		/// 7 and 3, the order is 5, 10, then row 3, then row 7.
		/// </summary>
		public IEnumerable<HierarchicalEntity> GetHierarchical(CampaignType? campaignType) {
			return Account.Query<HierarchicalEntity>(@"
SELECT
    c.campaignId Id
    , c.campaignName Name
    , c.shape
    , CASE c.shape
        WHEN 2 THEN 0
        ELSE COUNT(adg.adGroupId)
    END ChildrenCount
    , CASE c.shape
        WHEN 2 THEN 0
        ELSE SUM(           
            CASE 
                WHEN adg.shape == 2 OR adg.shape IS NULL THEN 0
                ELSE 1
            END)
    END ActiveChildrenCount
FROM
    CampaignEntities c
        LEFT JOIN AdGroupEntities adg USING(campaignId)
    " + (campaignType.HasValue ? @"
WHERE
    c.campaignType = :CampaignType
    OR c.campaignType IS NULL" : string.Empty) + @"
GROUP BY
    c.campaignId
ORDER BY
    CASE WHEN c.campaignId < 0 THEN c.id ELSE 0 END
    , c.campaignId;", new { CampaignType = campaignType });
		}
		/// <summary>
		/// Tree rows without counts, optionally filtered by campaign name. The LIKE clause with
		/// backslash as escape character is added only for non-null, non-empty search text, and the
		/// value bound is the result of Escape on that text. No ChildrenCount or
		/// ActiveChildrenCount columns are selected, so those keep their default values. Ordering
		/// is the same as in the other GetHierarchical overload.
		/// </summary>
		public IEnumerable<HierarchicalEntity> GetHierarchical(string searchCondtion) {
			return Account.Query<HierarchicalEntity>(@"
SELECT
    c.campaignId Id
    , c.campaignName Name
    , c.shape
FROM
    CampaignEntities c" + (string.IsNullOrEmpty(searchCondtion) ? string.Empty : @"
WHERE
    c.campaignName LIKE :SearchCondition ESCAPE '\'") + @"
ORDER BY
    CASE WHEN c.campaignId < 0 THEN c.id ELSE 0 END
    , c.campaignId;", new { SearchCondition = Escape(searchCondtion) });
		}
	}
}
