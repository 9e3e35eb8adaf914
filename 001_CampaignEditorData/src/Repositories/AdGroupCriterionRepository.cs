/*
 * Reads ad group criterion rows from the account data context with raw SQL and adds new ones
 * through the entity store. Every read uses the same column list from AdGroupCriterionEntities,
 * left-joined to AdGroupEntities, CampaignEntities and LabelEntities. This brings back campaign
 * and ad group names, their track ids and the label name together with the criterion's own
 * columns. The reads differ only in their WHERE, LIMIT and OFFSET clauses. The explicit
 * IRepository members forward to the typed methods, so callers holding the untyped interface get
 * the same rows.
 */
namespace CampaignEditor.Data.Repositories
{
    using CampaignEditor.Data.Queries;
    using CampaignEditor.EntityInfo;
    using CampaignEditor.Models;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.Models.Services;
    using CampaignEditor.Models.Values;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// Typed repository for AdGroupCriterion. It adds criterion-specific lookups and creation to
    /// the shared plumbing in RepositoryBase. The SQL column aliases match the entity's property
    /// names, and that is how each selected column is mapped onto an AdGroupCriterion. Renaming an
    /// alias or a property breaks that mapping for that column.
    /// </summary>
    public class AdGroupCriterionRepository : RepositoryBase<AdGroupCriterion>, IAdGroupCriterionRepository
    {
        /// <summary>
        /// Internal, so only code in the same assembly can build the repository. All three
        /// dependencies are handed unchanged to the base class, which exposes at least Account and
        /// EntityStore to the members below.
        /// </summary>
        internal AdGroupCriterionRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        { }

        #region Find

        /// <summary>
        /// Looks a criterion up by its local row id. FirstOrDefault gives the type's default when
        /// no row matches. Because the joins are LEFT joins, a criterion whose ad group, campaign
        /// or label row is missing is still returned, with null in those joined columns.
        /// </summary>
        public AdGroupCriterion FindById(long id)
        {
            // The label is joined on t0.id = t3.id, the criterion's own row id. If LabelEntities
            // holds more than one row with that id, the join yields several rows, and
            // FirstOrDefault keeps whichever one comes first.
            return this.Account.FirstOrDefault<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id = :id
;", new { id });
        }

        /// <summary>
        /// Fetches all criteria whose row id is in the given array, using one query instead of one
        /// query per id.
        /// </summary>
        public AdGroupCriterion[] FindByIds(long[] ids)
        {
            // The whole array is bound to the single :id parameter that follows IN. There is no
            // ORDER BY, so the result order need not follow the order of ids. An id listed twice
            // does not return its row twice, but several label rows for one id would.
            return this.Account.Query<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }

        /// <summary>
        /// Looks a criterion up by criterionId, not by the local row id that FindById uses. If
        /// several rows share that criterionId, one of them is returned, and with no ORDER BY
        /// nothing fixes which one.
        /// </summary>
        public AdGroupCriterion FindByEntityId(long entityId)
        {
            return this.Account.FirstOrDefault<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    t0.criterionId = :entityId
;", new { entityId });
        }

        #endregion

        #region Get

        /// <summary>
        /// Loads every criterion row in one query and materialises it into an array, so the whole
        /// table is held in memory. A row can appear more than once if several label rows share its
        /// id.
        /// </summary>
        public AdGroupCriterion[] GetAll()
        {
            return this.Account.Query<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
;").ToArray();
        }

        /// <summary>
        /// Page through the criteria. For example, limit 100 with offset 200 skips 200 rows and
        /// returns at most the next 100. There is no ORDER BY, so the page boundaries depend on the
        /// order the database happens to produce, and consecutive pages are not guaranteed to be
        /// disjoint.
        /// </summary>
        public AdGroupCriterion[] Get(int limit, int offset)
        {
            return this.Account.Query<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset}).ToArray();
        }
        /// <summary>
        /// Filters with a LINQ expression. QueryHelper.SqlExpr turns the expression into SQL text
        /// for the SponsoredSearch.AdGroupCriterion entity, and that text is spliced straight after
        /// WHERE. No parameter object is passed to Query, so every value the condition needs must
        /// already be in the translated text.
        /// </summary>
        public AdGroupCriterion[] Get(Expression<Func<AdGroupCriterion, bool>> whereCondition)
        {
            return this.Account.Query<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr(SponsoredSearch.AdGroupCriterion, whereCondition, true) + @"
;").ToArray();

        }
        /// <summary>
        /// Combines the expression filter with paging. The translated condition goes before LIMIT
        /// and OFFSET, so the limit and offset count only matching rows. For example, a filter
        /// matching 50 rows with limit 20 and offset 40 returns 10 rows. As with the unfiltered
        /// page, there is no ORDER BY.
        /// </summary>
        public AdGroupCriterion[] Get(Expression<Func<AdGroupCriterion, bool>> whereCondition, int limit, int offset)
        {
            return this.Account.Query<AdGroupCriterion>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t2.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t1.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.userStatus UserStatus
    ,t0.approvalStatus ApprovalStatus
    ,t0.destinationUrl DestinationUrl
    ,t0.maxCpc MaxCpc
    ,t0.bidSource BidSource
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t2.campaignTrackId CampaignTrackId
    ,t1.adGroupTrackId AdGroupTrackId
    ,t0.criterionTrackId CriterionTrackId
    ,t0.advancedUrl AdvancedUrl
    ,t0.advancedMobileUrl AdvancedMobileUrl
    ,t0.trackingUrl TrackingUrl
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewDestinationUrl ReviewDestinationUrl
    ,t0.reviewAdvancedUrl ReviewAdvancedUrl
    ,t0.reviewAdvancedMobileUrl ReviewAdvancedMobileUrl
    ,t0.reviewTrackingUrl ReviewTrackingUrl
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.dlAdvanced DlAdvanced
    ,t3.labelName LabelName
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
FROM
    AdGroupCriterionEntities t0
LEFT JOIN
    AdGroupEntities t1
ON
    t0.adGroupId = t1.adGroupId
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    LabelEntities t3
ON
    t0.id = t3.id
WHERE
    " + QueryHelper.SqlExpr(SponsoredSearch.AdGroupCriterion, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        #endregion

        #region IRepository

        /// <summary>
        /// Explicit IRepository implementation that returns the typed FindById result as IEntity.
        /// It lets generic code look up a criterion without knowing its concrete type.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return this.FindById(id);
        }

        /// <summary>
        /// Forwards to the typed FindByEntityId, so the untyped lookup also matches on criterionId
        /// rather than the row id.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId)
        {
            return this.FindByEntityId(entityId);
        }

        IEntity[] IRepository.GetAll()
        {
            // The AdGroupCriterion[] is converted to IEntity[] by array covariance, so no copy is
            // made. Storing any other IEntity type into the returned array throws
            // ArrayTypeMismatchException at run time.
            IEntity[] entities = this.GetAll();
            return entities;
        }

        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Same covariant conversion as GetAll, applied to the paged result. The typed limit
            // and offset rules carry over unchanged.
            IEntity[] entities = this.Get(limit, offset);
            return entities;
        }

        #endregion


        /// <summary>
        /// Creates one new criterion for each source and returns whatever EntityStore.Add returns
        /// for them. Account, campaign, ad group and keyword text come from each source. Matchtype,
        /// user status, max CPC and the URL and parameter fields come from the single shared value,
        /// so every source in one call gets the same settings.
        /// </summary>
        public IEnumerable<long> Add(IEnumerable<AdGroupCriterionSource> sources, AdGroupCriterionCreateValue value)
        {
            // Select is lazy, so the entities are built only when EntityStore.Add enumerates the
            // sequence. Each new criterion starts with fixed values: BROAD use, NO_EVALUATION
            // approval, ADGROUP bid source, NORMAL shape, ACTIVE status, INHERIT error bit, zero
            // flags and an empty destination URL. Properties not set here, such as Id, CriterionId
            // and the review columns, keep their default values.
            return this.EntityStore.Add(sources.Select(val => new AdGroupCriterion
            {
                AccountId = val.AccountId,
                CampaignId = val.CampaignId,
                AdGroupId = val.AdGroupId,
                CriterionUse = Code.SponsoredSearch.AdGroupCriterionUse.BROAD,
                Text = val.Word,
                Matchtype = value.Matchtype,
                UserStatus = value.UserStatus,
                ApprovalStatus = Code.SponsoredSearch.ApprovalStatus.NO_EVALUATION,
                DestinationUrl = string.Empty,
                MaxCpc = value.MaxCpc,
                BidSource = Code.SponsoredSearch.AdGroupCriterion_BidSource.ADGROUP,
                Shape = Code.SponsoredSearch.Common.EntityShape.NORMAL,
                Status = Code.SponsoredSearch.Common.EntityStatus.ACTIVE,
                DeleteFlag = 0,
                ErrorColumnInfo = 0,
                ErrorBit = Code.SponsoredSearch.Common.ErrorBit.INHERIT,

                AdvancedUrl = value.AdvancedUrl,
                AdvancedMobileUrl = value.AdvancedMobileUrl,
                TrackingUrl = value.TrackingUrl,
                CustomParameters = value.CustomParameters,
            }), SponsoredSearch.AdGroupCriterion);
        }
    }
}
