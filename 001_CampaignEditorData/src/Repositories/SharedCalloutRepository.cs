/*
 * Reads SharedCallout entities from the FeedItemEntities table using hand-written SQL. Every
 * method runs the same column list with a different filter: by id, by a set of ids, by feedItemId,
 * by limit and offset, by a translated LINQ predicate, or with no filter at all. Each query goes
 * to the inherited Account helpers with an anonymous object whose property names match the
 * colon-prefixed parameters. Array results are built with ToArray, so the query runs and is read
 * fully before the method returns. The non-generic IRepository members forward to the typed
 * methods, so callers that only know IEntity get the same queries.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Data;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Repository for SharedCallout rows. Its typed methods satisfy ISharedCalloutRepository, and
    /// explicit implementations at the bottom serve the IRepository contract. The class holds no
    /// state of its own; everything it needs comes through the base class.
    /// </summary>
    public class SharedCalloutRepository : RepositoryBase<CampaignEditor.Models.Entities.SharedCallout>, ISharedCalloutRepository
    {
        /// <summary>
        /// Internal, so only code in the same assembly can build one. All three dependencies go to
        /// RepositoryBase unchanged, and the Account member used by every query is reached through
        /// that base.
        /// </summary>
        internal SharedCalloutRepository(
            CampaignEditor.Data.IDataContextProvider dataContextProvider, 
            CampaignEditor.Models.IEntityStore entityStore,
            CampaignEditor.Models.Services.ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Returns the row whose id column equals the argument, mapped to a SharedCallout. It is
        /// not filtered by placeholderType or extensionType, so a feed item row of any kind is
        /// mapped as a SharedCallout.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout FindById(long id)
        {
            // Each column is aliased to the PascalCase name of the value it carries. The same
            // alias list is repeated verbatim in all seven queries in this class, so adding,
            // removing or renaming a column here must be done in every copy, or the methods will
            // return entities filled differently.
            const string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
WHERE
    t0.id = :id
;";
            // The anonymous object's property name id binds to :id in the SQL. FirstOrDefault
            // takes the first row the database returns and has no ORDER BY, so if several rows
            // shared an id, which one comes back would be up to the database.
            return Account.FirstOrDefault<CampaignEditor.Models.Entities.SharedCallout>(sql, new { id = id });
        }

        /// <summary>
        /// Batch form of FindById that returns every row whose id is in the given array. The result
        /// has no guaranteed order and need not line up with the order of ids. An id with no
        /// matching row simply contributes nothing.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout[] FindByIds(long[] ids)
        {
            // The WHERE uses IN with a single :id parameter that receives the whole array.
            // Expanding it into a value list is left to Account.Query, so the parameter name here
            // and in the anonymous object below must stay identical.
            const string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
WHERE
    t0.id IN :id
;";
            // The long[] is passed as the value of id, matching the :id placeholder in the IN
            // clause. ToArray enumerates the query result immediately, so no database work is
            // deferred to the caller.
            return Account.Query<CampaignEditor.Models.Entities.SharedCallout>(sql, new { id = ids }).ToArray();
        }

        /// <summary>
        /// Looks a row up by its feedItemId column rather than by the table's own id. The argument
        /// named entityId is therefore the feed item identifier, and it is bound to :entityId.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout FindByEntityId(long entityId)
        {
            // Same projection as the other queries. Only the WHERE differs: it compares
            // t0.feedItemId, not t0.id, with the parameter.
            const string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
WHERE
    t0.feedItemId = :entityId
;";
            // Takes the first matching row. With no ORDER BY, if several rows carry the same
            // feedItemId, which one is returned depends on the database. The anonymous property
            // entityId must keep the same spelling as :entityId.
            return Account.FirstOrDefault<CampaignEditor.Models.Entities.SharedCallout>(sql, new { entityId = entityId });
        }

        /// <summary>
        /// Returns every row in FeedItemEntities as SharedCallout objects, with no WHERE clause and
        /// no paging. The array size therefore grows with the table.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout[] GetAll()
        {
            // Identical projection with no WHERE, so rows of any placeholderType or extensionType
            // are included.
            const string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
;";
            // No parameter object is passed because the SQL has no placeholders. ToArray loads all
            // rows into memory at once.
            return Account.Query<CampaignEditor.Models.Entities.SharedCallout>(sql).ToArray();
        }

        /// <summary>
        /// Pages through the whole table. limit is the page size and offset is the number of rows
        /// skipped. For example, limit 50 with offset 100 yields at most rows 101 to 150 in the
        /// database's order.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout[] Get(int limit, int offset)
        {
            // LIMIT and OFFSET are bound parameters, not concatenated text. The query has no ORDER
            // BY, so successive pages follow whatever order the database uses, and rows can appear
            // on more than one page or on none if that order changes between calls.
            const string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // The property names limit and offset must match the :limit and :offset placeholders.
            // A short or empty final page simply produces a short or empty array.
            return Account.Query<CampaignEditor.Models.Entities.SharedCallout>(sql, new { limit = limit, offset = offset }).ToArray();
        }

        /// <summary>
        /// Filters by a LINQ predicate over SharedCallout. The predicate is not run in memory;
        /// QueryHelper.SqlExpr translates it into SQL text that becomes the WHERE clause.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout[] Get(Expression<Func<CampaignEditor.Models.Entities.SharedCallout, bool>> whereCondition)
        {
            // Declared as a plain string rather than a const because part of it is computed at run
            // time. The SQL fragment from SqlExpr is concatenated between WHERE and the closing
            // semicolon. SqlExpr is given the entity type from
            // EntityInfo.SponsoredSearch.SharedCallout, the predicate, and true.
            string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
WHERE
    " + CampaignEditor.Data.Queries.QueryHelper.SqlExpr((CampaignEditor.EntityType)CampaignEditor.EntityInfo.SponsoredSearch.SharedCallout, whereCondition, true) + @"
;";
            // No parameter object is passed, so any constants in the predicate must already appear
            // in the text that SqlExpr returned. The query is executed and materialised
            // immediately by ToArray.
            return Account.Query<CampaignEditor.Models.Entities.SharedCallout>(sql).ToArray();
        }

        /// <summary>
        /// Combines the predicate filter with paging. The translated predicate is inlined as in the
        /// overload above, while limit and offset stay bound parameters. For example, a predicate
        /// matching 120 rows with limit 50 and offset 100 returns 20 rows.
        /// </summary>
        public CampaignEditor.Models.Entities.SharedCallout[] Get(Expression<Func<CampaignEditor.Models.Entities.SharedCallout, bool>> whereCondition, int limit, int offset)
        {
            // The WHERE fragment comes from the same SqlExpr call as the unpaged overload, and
            // LIMIT and OFFSET follow it. Without an ORDER BY, the split of matching rows into
            // pages depends on the database's row order.
            string sql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t0.feedAttributeTextValue FeedAttributeTextValue
    ,t0.feedAttributePhoneValue FeedAttributePhoneValue
    ,t0.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue
    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue
    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue
    ,t0.customParameters CustomParameters
    ,t0.advanced Advanced
    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue
    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue
    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue
    ,t0.reviewCustomParameters ReviewCustomParameters
    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue
    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.trademarkStatus TrademarkStatus
    ,t0.invalidedTrademarks InvalidedTrademarks
    ,t0.quickLinkDescription1 QuickLinkDescription1
    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1
    ,t0.quickLinkDescription2 QuickLinkDescription2
    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2
    ,t0.extensionType ExtensionType
FROM
    FeedItemEntities t0
WHERE
    " + CampaignEditor.Data.Queries.QueryHelper.SqlExpr((CampaignEditor.EntityType)CampaignEditor.EntityInfo.SponsoredSearch.SharedCallout, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // Only limit and offset travel as parameters here. The predicate values are already
            // inside the concatenated SQL text.
            return Account.Query<CampaignEditor.Models.Entities.SharedCallout>(sql, new { limit = limit, offset = offset }).ToArray();
        }

        /// <summary>
        /// Explicit IRepository member that lets callers holding the non-generic interface get a
        /// SharedCallout typed as IEntity. It runs the same query as the public FindById.
        /// </summary>
        CampaignEditor.IEntity IRepository.FindById(long id)
        {
            return this.FindById(id);
        }

        /// <summary>
        /// Forwards to the typed FindByEntityId, so the lookup is still by the feedItemId column
        /// and takes the first row returned.
        /// </summary>
        CampaignEditor.IEntity IRepository.FindByEntityId(long entityId)
        {
            return this.FindByEntityId(entityId);
        }

        /// <summary>
        /// Non-generic counterpart of GetAll that returns the full table as IEntity values.
        /// </summary>
        CampaignEditor.IEntity[] IRepository.GetAll()
        {
            // The SharedCallout[] is assigned to IEntity[] by C# array covariance, which reuses
            // the same array object. Storing an IEntity of any other concrete type into it later
            // would throw ArrayTypeMismatchException at run time.
            CampaignEditor.IEntity[] res = this.GetAll();
            return res;
        }

        /// <summary>
        /// Non-generic paging entry point. It delegates to Get(int, int), so page size and skip
        /// count behave exactly as in the typed method.
        /// </summary>
        CampaignEditor.IEntity[] IRepository.Get(int limit, int offset)
        {
            // As in GetAll, the array returned is the covariant SharedCallout[] seen through
            // IEntity[]. Callers must only read from it or write SharedCallout instances into it.
            CampaignEditor.IEntity[] res = this.Get(limit, offset);
            return res;
        }
    }
}
