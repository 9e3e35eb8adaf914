/*
 * Reads ad rows from the AdGroupAdEntities table and creates new ones through a shared entity
 * store. Every read method builds the same wide SELECT, which left-joins campaign, ad group and
 * label tables onto each ad row so that names and track ids arrive with the ad. The result is
 * mapped onto AdGroupAd by matching each column alias to a property name, through the Account
 * object inherited from RepositoryBase. The read methods differ only in their WHERE, LIMIT and
 * OFFSET clauses and in whether they take one row or many. The non-generic IRepository members
 * forward to the typed methods, and Add copies one shared set of ad content onto each target ad
 * group before handing the new entities to EntityStore.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Collections;
using Dapper;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Models.Values;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data.Queries;
using CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Repositories
{
	/// <summary>
	/// Repository for AdGroupAd entities. Each query lives as a literal SQL string inside its own
	/// method, so the column list appears seven times. Adding, renaming or removing a column means
	/// editing all seven copies the same way, or the methods will fill different sets of
	/// properties.
	/// </summary>
	public class AdGroupAdRepository : RepositoryBase<AdGroupAd>, IAdGroupAdRepository
	{
		/// <summary>
		/// Being internal, only code in this assembly can build the repository. The data context
		/// provider, entity store and code master service pass straight to RepositoryBase, which
		/// exposes what the methods below use as Account and EntityStore.
		/// </summary>
		internal AdGroupAdRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
		: base(dataContextProvider, entityStore, codeMasterService)
		{
		}
		
		/// <summary>
		/// Looks up one ad by its row id (the t0.id column), not by the ad id held in adId.
		/// </summary>
		public AdGroupAd FindById(long id)
		{
			// Each alias matches an AdGroupAd property name, so the mapper fills properties by
			// name. Because all three joins are LEFT JOINs, an ad whose campaign, ad group or
			// label row does not exist is still returned, with CampaignName, AdGroupName, the two
			// track ids and LabelName left empty. The label join matches on the ad's row id, so an
			// ad with two label rows sharing its id yields two result rows.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id = :id
;";
			
			// The anonymous object binds the id argument to the :id placeholder. Taking the first
			// row means a duplicated label row can never give two results here. When nothing
			// matches, the result is whatever Account.FirstOrDefault returns for an empty result
			// set.
			return Account.FirstOrDefault<AdGroupAd>(sql, new { id });
		}
		/// <summary>
		/// Batch version of FindById, matching row ids against the whole array in a single query
		/// rather than one query per id.
		/// </summary>
		public AdGroupAd[] FindByIds(long[] ids)
		{
			// The SELECT and joins are the same as in FindById; only the final WHERE clause
			// changes, to an IN test against the :id parameter.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id IN :id
;";
			
			// The whole ids array is passed as the :id parameter, so the IN list is built from the
			// array. There is no ORDER BY, so results need not follow the order of ids. For ids
			// {7, 3} the array may hold the ad for 3 before the ad for 7, and an id with no row
			// simply adds nothing. Duplicate ids do not repeat an ad, but an ad with several label
			// rows appears once per label row.
			return Account.Query<AdGroupAd>(sql, new { id = ids }).ToArray();
		}
		/// <summary>
		/// Finds an ad by its adId column rather than by the row id, which lets a caller start from
		/// the ad's own identifier.
		/// </summary>
		public AdGroupAd FindByEntityId(long entityId)
		{
			// Same projection and joins as FindById; the WHERE clause compares t0.adId with
			// :entityId.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.adId = :entityId
;";
			
			// If several rows share one adId, only the first is returned. Without an ORDER BY,
			// which of them comes first depends on the database.
			return Account.FirstOrDefault<AdGroupAd>(sql, new { entityId });
		}
		/// <summary>
		/// Loads every ad row with its joined names in a single query and materializes the whole
		/// result at once, so memory grows with the table. Use the paged Get overloads for large
		/// accounts.
		/// </summary>
		public AdGroupAd[] GetAll()
		{
			// The SELECT has no WHERE clause, so soft-deleted rows (any DeleteFlag value) are
			// included as well; callers filter them if needed.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
;";
			
			// Query yields a sequence, and ToArray reads every row into memory before returning. A
			// table with no rows gives an empty array.
			return Account.Query<AdGroupAd>(sql).ToArray();
		}
		/// <summary>
		/// Returns one page of ads: limit caps how many rows come back, and offset says how many
		/// rows to skip first.
		/// </summary>
		public AdGroupAd[] Get(int limit, int offset)
		{
			// The LIMIT and OFFSET placeholders close this query, but there is no ORDER BY, so
			// rows fall into pages in whatever order the database reads them. For limit 50 and
			// offset 100, the result is rows 101 to 150 of that order, and pages from separate
			// calls are not guaranteed to line up.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
LIMIT 
    :limit 
OFFSET 
    :offset
;";
			
			// limit and offset bind to :limit and :offset by name. An offset past the last row
			// yields an empty array.
			return Account.Query<AdGroupAd>(sql, new { limit, offset }).ToArray();
		}
		/// <summary>
		/// Filters ads with a LINQ expression that QueryHelper.SqlExpr translates into SQL text for
		/// the AdGroupAd entity type. The expression is never run in memory; only conditions
		/// SqlExpr can translate will work.
		/// </summary>
		public AdGroupAd[] Get(Expression<Func<AdGroupAd, bool>> whereCondition)
		{
			// The translated condition is concatenated straight into the WHERE clause, so the SQL
			// string is only complete after SqlExpr has run. Its output must be valid SQL against
			// this join, whose ad table is aliased t0.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr<AdGroupAd>((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.AdGroupAd, whereCondition, true) + @"
;";
			
			// No parameter object is passed here, so any values the condition compares against
			// must already be written into the text SqlExpr returns.
			return Account.Query<AdGroupAd>(sql).ToArray();
		}
		/// <summary>
		/// Combines the expression filter with paging, so the database applies the condition before
		/// it counts off the offset and limit.
		/// </summary>
		public AdGroupAd[] Get(Expression<Func<AdGroupAd, bool>> whereCondition, int limit, int offset)
		{
			// The translated condition goes between WHERE and LIMIT. The order of clauses matters:
			// rows are filtered first, then skipped by offset, then capped by limit. With no ORDER
			// BY, page contents follow database order, as in the unfiltered paged Get.
			var sql = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.adId AdId
    ,t0.adTrackId AdTrackId
    ,t0.adName AdName
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.type Type
    ,t0.url Url
    ,t0.displayUrl DisplayUrl
    ,t0.headline Headline
    ,t0.description1 Description1
    ,t0.description2 Description2
    ,t0.markupLanguages MarkupLanguages
    ,t0.mobileCarriers MobileCarriers
    ,t0.devicePreference DevicePreference
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.appStore AppStore
    ,t0.appId AppId
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t0.headline1 Headline1
    ,t0.headline2 Headline2
    ,t0.headline3 Headline3
    ,t0.description Description
    ,t0.path1 Path1
    ,t0.path2 Path2
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.rasHeadline1 RasHeadline1
    ,t0.rasHeadlineLocation1 RasHeadlineLocation1
    ,t0.rasHeadline2 RasHeadline2
    ,t0.rasHeadlineLocation2 RasHeadlineLocation2
    ,t0.rasHeadline3 RasHeadline3
    ,t0.rasHeadlineLocation3 RasHeadlineLocation3
    ,t0.rasHeadline4 RasHeadline4
    ,t0.rasHeadlineLocation4 RasHeadlineLocation4
    ,t0.rasHeadline5 RasHeadline5
    ,t0.rasHeadlineLocation5 RasHeadlineLocation5
    ,t0.rasHeadline6 RasHeadline6
    ,t0.rasHeadlineLocation6 RasHeadlineLocation6
    ,t0.rasHeadline7 RasHeadline7
    ,t0.rasHeadlineLocation7 RasHeadlineLocation7
    ,t0.rasHeadline8 RasHeadline8
    ,t0.rasHeadlineLocation8 RasHeadlineLocation8
    ,t0.rasHeadline9 RasHeadline9
    ,t0.rasHeadlineLocation9 RasHeadlineLocation9
    ,t0.rasHeadline10 RasHeadline10
    ,t0.rasHeadlineLocation10 RasHeadlineLocation10
    ,t0.rasHeadline11 RasHeadline11
    ,t0.rasHeadlineLocation11 RasHeadlineLocation11
    ,t0.rasHeadline12 RasHeadline12
    ,t0.rasHeadlineLocation12 RasHeadlineLocation12
    ,t0.rasHeadline13 RasHeadline13
    ,t0.rasHeadlineLocation13 RasHeadlineLocation13
    ,t0.rasHeadline14 RasHeadline14
    ,t0.rasHeadlineLocation14 RasHeadlineLocation14
    ,t0.rasHeadline15 RasHeadline15
    ,t0.rasHeadlineLocation15 RasHeadlineLocation15
    ,t0.rasDescription1 RasDescription1
    ,t0.rasDescriptionLocation1 RasDescriptionLocation1
    ,t0.rasDescription2 RasDescription2
    ,t0.rasDescriptionLocation2 RasDescriptionLocation2
    ,t0.rasDescription3 RasDescription3
    ,t0.rasDescriptionLocation3 RasDescriptionLocation3
    ,t0.rasDescription4 RasDescription4
    ,t0.rasDescriptionLocation4 RasDescriptionLocation4
FROM
    AdGroupAdEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr<AdGroupAd>((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.AdGroupAd, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
			
			// Unlike the filter-only overload, this call passes limit and offset as named
			// parameters, while the condition is still embedded in the SQL text.
			return Account.Query<AdGroupAd>(sql, new { limit, offset }).ToArray();
		}
		
		/// <summary>
		/// Lets callers that only know the non-generic IRepository look up an ad by row id. It
		/// returns the typed result as IEntity, which relies on AdGroupAd being an IEntity.
		/// </summary>
		IEntity IRepository.FindById(long id)
		{
			return FindById(id);
		}
		/// <summary>
		/// Forwards to the typed FindByEntityId, so the lookup still goes through the adId column.
		/// </summary>
		IEntity IRepository.FindByEntityId(long entityId)
		{
			return FindByEntityId(entityId);
		}
		/// <summary>
		/// The AdGroupAd[] returned by GetAll becomes IEntity[] through array covariance without
		/// copying. The runtime array type stays AdGroupAd[], so storing any other IEntity type
		/// into it throws ArrayTypeMismatchException.
		/// </summary>
		IEntity[] IRepository.GetAll()
		{
			return GetAll();
		}
		/// <summary>
		/// Forwards paging unchanged to Get(limit, offset); the same covariant array rule applies
		/// to the returned IEntity[].
		/// </summary>
		IEntity[] IRepository.Get(int limit, int offset)
		{
			return Get(limit, offset);
		}
		/// <summary>
		/// Creates one new ad per source. The account, campaign and ad group ids come from each
		/// source, while all ad content comes from the single shared value. For example, three
		/// sources with one value yield three ads with identical text, each placed in its own ad
		/// group. The method returns whatever EntityStore.Add yields for the batch.
		/// </summary>
		public IEnumerable<long> Add(IEnumerable<AdGroupAdSource> sources, AdGroupAdCreateValue value)
		{
			// Select is deferred: no AdGroupAd exists until EntityStore.Add enumerates the
			// sequence, and enumerating it again would build fresh objects. Besides the copied
			// content, every new ad gets fixed starting values: approval status not reviewed, an
			// empty Url and AppId, Shape Unchanged, Status normal, DeleteFlag and ErrorColumnInfo
			// zero, and ErrorBit AccountLevel. Properties not listed here, such as Id, AdId,
			// AdTrackId, the joined names, LabelName and TrademarkStatus, keep their type
			// defaults.
			var entities = sources.Select(val => new AdGroupAd
			{
				AccountId = val.AccountId
				,CampaignId = val.CampaignId
				,AdGroupId = val.AdGroupId
				,AdName = value.AdName
				,UserStatus = value.UserStatus
				,ApprovalStatus = ApprovalStatus.XS_NotReviewed
				,Type = value.AdType
				,Url = String.Empty
				,DisplayUrl = value.DisplayUrl
				,Headline = value.Headline
				,Description1 = value.Description1
				,Description2 = value.Description2
				,DevicePreference = value.DevicePreference
				,Shape = EntityShape.Unchanged
				,Status = EntityStatus.XS_Normal
				,AppId = String.Empty
				,DeleteFlag = 0
				,ErrorColumnInfo = 0
				,ErrorBit = ErrorBit.AccountLevel
				,AdvancedUrl = value.AdvancedUrl
				,AdvancedMobileUrl = value.AdvancedMobileUrl
				,TrackingUrl = value.TrackingUrl
				,CustomParameters = value.CustomParameters
				,Headline1 = value.Headline1
				,Headline2 = value.Headline2
				,Headline3 = value.Headline3
				,Description = value.Description
				,Path1 = value.Path1
				,Path2 = value.Path2
				,RasHeadline1 = value.RasHeadline1
				,RasHeadlineLocation1 = value.RasHeadlineLocation1
				,RasHeadline2 = value.RasHeadline2
				,RasHeadlineLocation2 = value.RasHeadlineLocation2
				,RasHeadline3 = value.RasHeadline3
				,RasHeadlineLocation3 = value.RasHeadlineLocation3
				,RasHeadline4 = value.RasHeadline4
				,RasHeadlineLocation4 = value.RasHeadlineLocation4
				,RasHeadline5 = value.RasHeadline5
				,RasHeadlineLocation5 = value.RasHeadlineLocation5
				,RasHeadline6 = value.RasHeadline6
				,RasHeadlineLocation6 = value.RasHeadlineLocation6
				,RasHeadline7 = value.RasHeadline7
				,RasHeadlineLocation7 = value.RasHeadlineLocation7
				,RasHeadline8 = value.RasHeadline8
				,RasHeadlineLocation8 = value.RasHeadlineLocation8
				,RasHeadline9 = value.RasHeadline9
				,RasHeadlineLocation9 = value.RasHeadlineLocation9
				,RasHeadline10 = value.RasHeadline10
				,RasHeadlineLocation10 = value.RasHeadlineLocation10
				,RasHeadline11 = value.RasHeadline11
				,RasHeadlineLocation11 = value.RasHeadlineLocation11
				,RasHeadline12 = value.RasHeadline12
				,RasHeadlineLocation12 = value.RasHeadlineLocation12
				,RasHeadline13 = value.RasHeadline13
				,RasHeadlineLocation13 = value.RasHeadlineLocation13
				,RasHeadline14 = value.RasHeadline14
				,RasHeadlineLocation14 = value.RasHeadlineLocation14
				,RasHeadline15 = value.RasHeadline15
				,RasHeadlineLocation15 = value.RasHeadlineLocation15
				,RasDescription1 = value.RasDescription1
				,RasDescriptionLocation1 = value.RasDescriptionLocation1
				,RasDescription2 = value.RasDescription2
				,RasDescriptionLocation2 = value.RasDescriptionLocation2
				,RasDescription3 = value.RasDescription3
				,RasDescriptionLocation3 = value.RasDescriptionLocation3
				,RasDescription4 = value.RasDescription4
				,RasDescriptionLocation4 = value.RasDescriptionLocation4
			});
			
			// The entity type is passed as an EntityType value, so the store knows which kind of
			// entity it is adding. An empty sources sequence produces no entities, and the store
			// is handed an empty sequence.
			return EntityStore.Add(entities, (EntityType)CampaignEditor.EntityInfo.SponsoredSearch.AdGroupAd);
		}
	}
}
