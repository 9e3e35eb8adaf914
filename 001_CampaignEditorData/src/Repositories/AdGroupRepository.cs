/*
 * Reads and creates ad group rows for the campaign editor through SQL text run against the base
 * class's Account connection. Column aliases in each SELECT match the property names of AdGroup,
 * AdGroupListItem, HierarchicalEntity or CampaignAndAdGroup, so results map to those types by
 * name. The full AdGroup queries share one column list that adds campaign fields and a label name
 * from LEFT JOINs. The filtered overloads turn a LINQ expression into a WHERE fragment through
 * QueryHelper.SqlExpr. Inserts build AdGroup objects and pass them to the base class's
 * EntityStore, which decides the returned long values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using QueryHelper = CampaignEditor.Data.Queries.QueryHelper;

namespace CampaignEditor.Data.Repositories
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data.Helpers;
    using CampaignEditor.EntityInfo;
    using CampaignEditor.Models;
    using CampaignEditor.Models.Dto;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.Models.Services;
    using CampaignEditor.Models.Values;

    /// <summary>
    /// Serves both the typed IAdGroupRepository members and the non-generic IRepository members,
    /// which forward to the typed ones further down.
    /// </summary>
    public class AdGroupRepository : RepositoryBase<AdGroup>, IAdGroupRepository
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot construct it. The connection, entity
        /// store and code master service all go to RepositoryBase, which exposes them here as
        /// Account, EntityStore and CodeMasterService.
        /// </summary>
        internal AdGroupRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        { }

        /// <summary>
        /// Matches on the row key column id, not on adGroupId. Both joins are LEFT JOINs, so an ad
        /// group with no campaign or label row still comes back with those columns null. If
        /// LabelEntities held several rows for one id, the join would repeat the ad group, and only
        /// the first row is kept.
        /// </summary>
        public AdGroup FindById(long id)
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
WHERE
    t0.id = :id
;";
            // @formatter:on

            return Account.FirstOrDefault<AdGroup>(SQL, new { id });
        }

        /// <summary>
        /// Dapper expands the array bound to the IN parameter into one parameter per element. An
        /// empty array gives an empty result.
        /// </summary>
        public AdGroup[] FindByIds(long[] ids)
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
WHERE
    t0.id IN :id
;";
            // @formatter:on

            return Account.Query<AdGroup>(SQL, new { id = ids }).ToArray();
        }

        /// <summary>
        /// Same column list as FindById, but keyed on the adGroupId column instead of the row key
        /// id. A caller holding a row id must use FindById. Only the first matching row is
        /// returned.
        /// </summary>
        public AdGroup FindByEntityId(long entityId)
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
WHERE
    t0.adGroupId = :entityId
;";
            // @formatter:on

            return Account.FirstOrDefault<AdGroup>(SQL, new { entityId });
        }

        /// <summary>
        /// Reads every ad group row with its campaign and label columns in one query and copies the
        /// result into an array. There is no paging or filter, so the array grows with the table.
        /// </summary>
        public AdGroup[] GetAll()
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
;";
            // @formatter:on

            return Account.Query<AdGroup>(SQL).ToArray();
        }

        /// <summary>
        /// The SQL has no ORDER BY, so which rows fall on a page depends on the order the database
        /// returns them in. For example, limit 50 with offset 100 skips 100 rows and returns at
        /// most the next 50.
        /// </summary>
        public AdGroup[] Get(int limit, int offset)
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // @formatter:on

            return Account.Query<AdGroup>(SQL, new { limit, offset }).ToArray();
        }

        /// <summary>
        /// The WHERE clause is text that QueryHelper.SqlExpr builds from the expression, with
        /// EntityInfo.SponsoredSearch.AdGroup as its first argument. That is why sql is a var and
        /// not a const. No parameter object is passed, so the fragment must be complete on its own.
        /// </summary>
        public AdGroup[] Get(Expression<Func<AdGroup, bool>> whereCondition)
        {
            // @formatter:off
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, true) + @"
;";
            // @formatter:on

            return Account.Query<AdGroup>(sql).ToArray();
        }

        /// <summary>
        /// Combines the expression-built WHERE fragment with the named :limit and :offset
        /// parameters. Only limit and offset are bound as parameters, and the filter stays inline
        /// text. Paging has no ORDER BY here either.
        /// </summary>
        public AdGroup[] Get(Expression<Func<AdGroup, bool>> whereCondition, int limit, int offset)
        {
            // @formatter:off
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t1.campaignType CampaignType
    ,t1.appStore AppStore
    ,t1.appId AppId
    ,t1.amount Amount
    ,t1.biddingStrategyType BiddingStrategyType
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
    ,t0.keywordMaxCpc KeywordMaxCpc
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.platformType PlatformType
    ,t0.bidMultiplier BidMultiplier
    ,t0.type Type
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.adGroupTrackId AdGroupTrackId
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.urlApprovalStatus UrlApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t1.campaignTrackId CampaignTrackId
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.targetAll TargetAll
    ,t0.tabletBidMultiplier TabletBidMultiplier
    ,t0.desktopBidMultiplier DesktopBidMultiplier
    ,t0.adServingOptimizationStatus AdServingOptimizationStatus
    ,t2.labelName LabelName
    ,t1.biddingStrategyId BiddingStrategyId
    ,t0.targetCpa TargetCpa
    ,t0.targetRoas TargetRoas
    ,t1.dlBiddingStrategyType DlBiddingStrategyType
    ,t1.dlBiddingStrategyId DlBiddingStrategyId
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    LabelEntities t2
ON
    t0.id = t2.id
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // @formatter:on

            return Account.Query<AdGroup>(sql, new { limit, offset }).ToArray();
        }

        /// <summary>
        /// These explicit implementations let callers that hold only IRepository get the same
        /// results. The AdGroup results are returned as IEntity, and arrays as IEntity[] through
        /// reference-array covariance.
        /// </summary>
        IEntity IRepository.FindById(long id) => FindById(id);
        IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);
        IEntity[] IRepository.GetAll() => GetAll();
        IEntity[] IRepository.Get(int limit, int offset) => Get(limit, offset);

        /// <summary>
        /// Uses a lighter projection for lists: six columns and only the campaign join. Because
        /// there is no label join, an ad group appears once per campaign match. The page is limit
        /// rows after skipping offset, with no ORDER BY.
        /// </summary>
        public AdGroupListItem[] GetAdGroupListItem(int limit, int offset)
        {
            // @formatter:off
            const string SQL =
@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // @formatter:on

            return Account.Query<AdGroupListItem>(SQL, new { limit, offset }).ToArray();
        }

        /// <summary>
        /// The expression is over AdGroupListItem but is translated with the AdGroup entity info.
        /// Its members must therefore resolve against the t0 and t1 columns this query selects.
        /// </summary>
        public AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition)
        {
            // @formatter:off
            var sql =
@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, true) + @"
;";
            // @formatter:on

            return Account.Query<AdGroupListItem>(sql).ToArray();
        }

        /// <summary>
        /// Same list projection and inline expression filter as the overload above, with only limit
        /// and offset bound as named parameters.
        /// </summary>
        public AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition, int limit, int offset)
        {
            // @formatter:off
            var sql =
@"SELECT
    t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t0.adGroupName AdGroupName
    ,t0.userStatus UserStatus
FROM
    AdGroupEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AdGroup, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // @formatter:on

            return Account.Query<AdGroupListItem>(sql, new { limit, offset }).ToArray();
        }


        /// <summary>
        /// Creates a placeholder ad group under the given account and campaign and returns the long
        /// that EntityStore.Add gives back. It adds one row per call and runs no query of its own
        /// beyond name generation.
        /// </summary>
        public long AddEmpty(long accountId, long campaignId)
        {
            // The name comes from AdGroupDataHelper, which is given Account and CodeMasterService.
            // The group starts paused, with no max CPC, multiplier, tracking URL or custom
            // parameters. Unlike Add, this initializer does not set DeleteFlag, ErrorColumnInfo or
            // ErrorBit, so those keep the AdGroup defaults.
            var entity = new AdGroup
            {
                AccountId = accountId,
                CampaignId = campaignId,
                AdGroupName = AdGroupDataHelper.GetDummyName(Account, CodeMasterService),
                UserStatus = UserStatus.Paused,
                KeywordMaxCpc = null,
                Shape = EntityShape.Created,
                Status = EntityStatus.Active,
                AdServingOptimizationStatus = AdGroup_AdServingOptimizationStatuses.OptimizeforclicksDescription,
                PlatformType = null,
                BidMultiplier = null,
                TrackingUrl = null,
                CustomParameters = null,
                TargetAll = TargetAll.Disable,
            };

            // The single-entity Add overload is called here. Add for a sequence also takes the
            // entity info.
            return EntityStore.Add(entity);
        }

        /// <summary>
        /// Creates one ad group per source. The sources supply only AccountId and CampaignId, and
        /// every other setting is copied from the single value. For example, three sources with
        /// value.AdGroupName "X" give three groups all named "X" under their own campaigns.
        /// </summary>
        public IEnumerable<long> Add(IEnumerable<AdGroupSource> sources, AdGroupCreateValue value)
        {
            // Select is lazy, so no AdGroup exists until EntityStore.Add enumerates the sequence.
            // A sources sequence that throws or changes fails at that point, not here. New rows
            // get DeleteFlag 0, ErrorColumnInfo 0 and ErrorBit.New.
            var entities = sources.Select(val => new AdGroup
                                    {
                                        AccountId = val.AccountId,
                                        CampaignId = val.CampaignId,
                                        AdGroupName = value.AdGroupName,
                                        UserStatus = value.UserStatus,
                                        KeywordMaxCpc = value.KeywordMaxCpc,
                                        Shape = EntityShape.Created,
                                        Status = EntityStatus.Active,
                                        BidMultiplier = value.BidMultiplier,
                                        DeleteFlag = 0,
                                        ErrorColumnInfo = 0,
                                        ErrorBit = ErrorBit.New,
                                        TrackingUrl = value.TrackingUrl,
                                        CustomParameters = value.CustomParameters,
                                        TargetAll = value.TargetAll,
                                        TabletBidMultiplier = value.TabletBidMultiplier,
                                        DesktopBidMultiplier = value.DesktopBidMultiplier,
                                        AdServingOptimizationStatus = value.AdServingOptimizationStatus
                                    });

            // The returned longs come from EntityStore.Add, one for each created entity as the
            // store defines it.
            return EntityStore.Add(entities, EntityInfo.SponsoredSearch.AdGroup);
        }

        /// <summary>
        /// Lists the ad groups of one campaign as Id, Name and shape for a tree. In the ORDER BY,
        /// non-negative adGroupIds get a first key of 0, while negative ones use their row id. With
        /// positive row ids, non-negative groups come first by adGroupId, then negative ones by row
        /// id. For example, adGroupIds 10, 5, -1 (id 7) and -2 (id 3) sort as 5, 10, -2, -1.
        /// </summary>
        public IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId)
        {
            // @formatter:off
            const string SQL =
@"
SELECT
    adg.adGroupId Id
    , adg.adGroupName Name
    , adg.shape
FROM
    AdGroupEntities adg
WHERE
    adg.campaignId = :CampaignId
ORDER BY
    CASE WHEN adg.adGroupId < 0 THEN adg.id ELSE 0 END
    , adg.adGroupId;";
            // @formatter:on

            return Account.Query<HierarchicalEntity>(SQL, new { CampaignId = campaignId }).ToArray();
        }

        /// <summary>
        /// Searches campaign and ad group names with LIKE using one pattern built by Escape, with
        /// backslash declared as the escape character. The inner JOIN USING(campaignId) leaves out
        /// campaigns without ad groups. When campaignType is given, campaigns of that type or with
        /// a NULL type match. When a campaign's shape is 2, that value replaces every ad group's
        /// shape. Rows are ordered by campaign, then ad group, using the same negative-id rule as
        /// the overload above.
        /// </summary>
        public IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit)
        {
            // @formatter:off
            var sql =
@"
SELECT
    c.campaignId CampaignId
    , c.campaignName CampaignName
    , c.shape CampaignShape
    , adg.adGroupId AdGroupId
    , adg.adGroupName AdGroupName
    , CASE c.shape
        WHEN 2 THEN 2
        ELSE adg.shape
    END AdGroupShape
FROM
    CampaignEntities c
        JOIN AdGroupEntities adg USING(campaignId)
WHERE
    (
        c.campaignName LIKE :SearchCondition ESCAPE '\'
        OR adg.adGroupName LIKE :SearchCondition ESCAPE '\')" +
(campaignType != null ? @"
    AND (
        c.campaignType = :CampaignType
        OR c.campaignType IS NULL)" : string.Empty
) + @"
ORDER BY
    CASE WHEN c.campaignId < 0 THEN c.id ELSE 0 END
    , c.CampaignId
    , CASE WHEN adg.adGroupId < 0 THEN adg.id ELSE 0 END
    , adg.adGroupId;";
            // @formatter:on

            var queryResult = Account.Query<CampaignAndAdGroup>(sql
                , new { SearchCondition = Escape(searchCondtion), CampaignType = campaignType });

            // This is an iterator, so the query runs only when enumeration starts, and again on
            // each new enumeration.
            int adGroupCount = 0;
            // The limit counts ad groups, not rows. Rows whose AdGroupId is null are yielded
            // without adding to the count.
            foreach (var item in queryResult)
            {
                if (item.AdGroupId != null) adGroupCount++;
                // The check comes after the increment, so the row that would exceed the limit is
                // not returned. With limit 2 and three rows with ids, the counts are 1 and 2,
                // which are yielded, then 3, which stops the loop. With limit 0, the first row
                // with an id stops it.
                if (adGroupCount > limit) break;

                yield return item;
            }
        }

        /// <summary>
        /// Looks up by the adGroupId column, not the row id, and returns the campaignId through
        /// Account.First. The result comes from the first matching row. The outcome when no row
        /// matches is left to Account.First.
        /// </summary>
        public long GetCampaignId(long adGroupId)
        {
            // @formatter:off
            const string SQL =
@"
SELECT
    adg.campaignId Id
FROM
    AdGroupEntities adg
WHERE
    adg.adGroupId= :AdGroupId
;";
            // @formatter:on

            return Account.First<long>(SQL, new { AdGroupId = adGroupId });
        }
    }
}
