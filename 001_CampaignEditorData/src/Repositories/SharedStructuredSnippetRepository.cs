/*
 * Reads structured-snippet rows from the FeedItemEntities table and maps each row into a
 * SharedStructuredSnippet entity. Lookups go by primary id, by a list of ids, by feedItemId, over
 * the whole table, by a limit/offset page, or by a lambda condition that QueryHelper turns into
 * WHERE text, optionally also paged. Every query goes through the inherited Account property,
 * which asks the data context provider for its current context on each access, so the repository
 * holds no connection or context of its own between calls. The explicit IRepository members at the
 * end forward to the typed methods and widen their results to IEntity for callers that work with
 * repositories generically.
 */
using System;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Linq.Expressions;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// 既存構造化スニペット エンティティ用のリポジトリ クラスです。
    /// </summary>
    public class SharedStructuredSnippetRepository : RepositoryBase<SharedStructuredSnippet>, ISharedStructuredSnippetRepository, IRepository<SharedStructuredSnippet>, IRepository
    {
        /// <summary>
        /// リポジトリ クラスの新しいインスタンスを生成します
        /// </summary>
        /// <param name="dataContextProvider">IDataContextProviderの実装</param>
        /// <param name="entityStore">IEntityStoreの実装</param>
        /// <param name="codeMasterService">ICodeMasterServiceの実装</param>
        internal SharedStructuredSnippetRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <summary>
        /// 既存構造化スニペットを一意に特定するためのキー項目で絞り込み、エンティティを１件取得します。
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>既存構造化スニペット エンティティに該当する情報が存在する場合はエンティティ、存在しない場合はNULL</returns>
        public SharedStructuredSnippet FindById(Int64 id)
        {
            // The WHERE clause matches the id column, while FindByEntityId matches feedItemId
            // instead. Every SELECT list in this class is the same, with each column aliased to a
            // PascalCase name, so adding or renaming a column means editing all seven copies in
            // the same way.
            const string SQL =
@"SELECT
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

            // Account is resolved on this access through the provider's current data context, so
            // the query runs against whatever context is current at the moment FindById is called;
            // the anonymous object supplies the :id value under the property name id.
            var result = Account.FirstOrDefault<SharedStructuredSnippet>(SQL, new { id = id });

            // Returned as is; per the interface contract an id with no row gives null, so callers
            // must check the result before using the entity.
            return result;
        }

        /// <summary>
        /// 既存構造化スニペットを一意に特定するためのキー項目で絞り込み、エンティティを取得します。
        /// </summary>
        /// <param name="ids">ID</param>
        /// <returns>既存構造化スニペット エンティティの配列</returns>
        public SharedStructuredSnippet[] FindByIds(Int64[] ids)
        {
            // Same column list as FindById, but the WHERE uses IN with a single :id placeholder
            // that receives the whole ids array rather than one value.
            const string SQL =
@"SELECT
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

            // Under standard IN semantics each matching row is returned once, an id with no row is
            // simply absent, and the result order is not tied to the order of ids; for example ids
            // {5, 5, 9} where only 5 exists yields one entity.
            var result = Account.Query<SharedStructuredSnippet>(SQL, new { id = ids });

            // ToArray collects the query result into a new array, matching the array return type
            // used by every multi-row method here.
            return result.ToArray();
        }

        /// <summary>
        /// 既存構造化スニペットを一意に特定するためのキー項目で絞り込み、エンティティを１件取得します。
        /// </summary>
        /// <param name="entityId">エンティティID</param>
        /// <returns>既存構造化スニペット エンティティに該当する情報が存在する場合はエンティティ、存在しない場合はNULL</returns>
        public SharedStructuredSnippet FindByEntityId(Int64 entityId)
        {
            // Filters on the feedItemId column, not on id, so the entityId argument is compared
            // with a different key than FindById uses even though both take a long.
            const string SQL =
@"SELECT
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

            // The SQL puts no ORDER BY on this lookup, so if several rows share one feedItemId,
            // which of them FirstOrDefault yields is not fixed by this query.
            var result = Account.FirstOrDefault<SharedStructuredSnippet>(SQL, new { entityId = entityId });

            // As with FindById, null means no row carries this feedItemId.
            return result;
        }

        /// <summary>
        /// すべての既存構造化スニペットを取得します。
        /// </summary>
        /// <returns>既存構造化スニペット エンティティの配列</returns>
        public SharedStructuredSnippet[] GetAll()
        {
            // No WHERE, LIMIT or ORDER BY, so the query reads every row of FeedItemEntities in
            // whatever order the database returns them.
            const string SQL =
@"SELECT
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
            
            // Query is called without a parameter object because this SQL contains no
            // placeholders.
            var result = Account.Query<SharedStructuredSnippet>(SQL);

            // The whole table is built into one array in memory; the paged Get(limit, offset)
            // overload bounds how many entities are created per call.
            return result.ToArray();
        }

        /// <summary>
        /// 指定した件数に限定して、既存構造化スニペットを取得します。
        /// </summary>
        /// <param name="limit">取得数</param>
        /// <param name="offset">取得開始位置</param>
        /// <returns>既存構造化スニペット エンティティの配列</returns>
        public SharedStructuredSnippet[] Get(Int32 limit, Int32 offset)
        {
            // LIMIT and OFFSET are bound as parameters. Without an ORDER BY the database decides
            // row order, so consecutive pages split the table consistently only while that order
            // stays the same between calls.
            const string SQL =
@"SELECT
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
            
            // Example: limit 20 and offset 40 skip the first 40 rows of the result order and
            // return at most the next 20, that is rows 41 to 60; an offset beyond the last row
            // leaves nothing to return.
            var result = Account.Query<SharedStructuredSnippet>(SQL, new { limit = limit, offset = offset });

            // ToArray produces the array type that both this class and
            // ISharedStructuredSnippetRepository declare for this overload.
            return result.ToArray();
        }

        /// <summary>
        /// 条件式で絞り込み、既存構造化スニペット エンティティを取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <returns>既存構造化スニペット エンティティの配列</returns>
        public SharedStructuredSnippet[] Get(Expression<Func<SharedStructuredSnippet, bool>> whereCondition)
        {
            // QueryHelper.SqlExpr translates the lambda, using the SharedStructuredSnippet entity
            // info, into text that string.Format splices in at {0}; any literal brace later added
            // to this SQL must be doubled as {{ or }}, or Format throws a FormatException.
            var sql = string.Format(
@"SELECT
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
    {0}
;", QueryHelper.SqlExpr(CampaignEditor.EntityInfo.SponsoredSearch.SharedStructuredSnippet, whereCondition, true));

            // No parameter object is passed, so the WHERE text from QueryHelper.SqlExpr has to
            // stand on its own as SQL; values captured in the lambda reach the database inside
            // that text rather than as bound parameters.
            var result = Account.Query<SharedStructuredSnippet>(sql);

            // Materialized the same way as the other multi-row queries, so callers always receive
            // an array rather than a lazy sequence.
            return result.ToArray();
        }

        /// <summary>
        /// 条件式で絞り込み、指定した件数に限定して既存構造化スニペット エンティティを取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <param name="limit">取得数</param>
        /// <param name="offset">取得開始位置</param>
        /// <returns>既存構造化スニペット エンティティの配列</returns>
        public SharedStructuredSnippet[] Get(Expression<Func<SharedStructuredSnippet, bool>> whereCondition, Int32 limit, Int32 offset)
        {
            // Combines the lambda filter with paging: the condition is spliced in as text through
            // {0}, while :limit and :offset are left untouched by string.Format because they are
            // not wrapped in braces and are bound later.
            var sql = string.Format(
@"SELECT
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
    {0}
LIMIT 
    :limit 
OFFSET 
    :offset
;", QueryHelper.SqlExpr(CampaignEditor.EntityInfo.SponsoredSearch.SharedStructuredSnippet, whereCondition, true));

            // Only limit and offset are bound here, since the condition is already literal SQL.
            // Example: a condition matching 15 rows with limit 10 and offset 10 returns the last 5
            // of those rows, in the database's order.
            var result = Account.Query<SharedStructuredSnippet>(sql, new { limit = limit, offset = offset });

            // The paging is applied by the database, so the array holds at most limit entities.
            return result.ToArray();
        }

        /// <summary>
        /// Explicit IRepository member: code holding this object only as IRepository reaches the
        /// typed FindById through it and gets the entity typed as IEntity.
        /// </summary>
        IEntity IRepository.FindById(Int64 id)
        {
            // The SharedStructuredSnippet result converts implicitly to IEntity, so a null result
            // from a missing id passes through unchanged as null.
            return FindById(id);
        }

        /// <summary>
        /// Explicit IRepository member for the entity-id lookup, so generic callers also search by
        /// feedItemId rather than by id.
        /// </summary>
        IEntity IRepository.FindByEntityId(Int64 entityId)
        {
            // Forwards to the typed FindByEntityId; the same null-when-absent rule applies through
            // the IEntity return.
            return FindByEntityId(entityId);
        }

        /// <summary>
        /// Explicit IRepository member that exposes the full-table read as IEntity[].
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            // Array covariance lets the SharedStructuredSnippet[] be assigned to IEntity[] without
            // copying, so the variable refers to the same array; storing an IEntity of another
            // concrete type into it would throw ArrayTypeMismatchException.
            IEntity[] entities = GetAll();
            // The returned array keeps its runtime element type of SharedStructuredSnippet, even
            // though callers see it as IEntity[].
            return entities;
        }

        /// <summary>
        /// Explicit IRepository member for paging; it forwards to Get(Int32, Int32), not to the
        /// condition overloads, so no filter is applied.
        /// </summary>
        IEntity[] IRepository.Get(Int32 limit, Int32 offset)
        {
            // limit and offset pass through unchanged, and the same covariant array conversion as
            // in GetAll applies to the page.
            IEntity[] entities = Get(limit, offset);
            // Callers writing into this array must only store SharedStructuredSnippet instances,
            // for the same runtime element-type reason given in GetAll.
            return entities;
        }
    }
}
