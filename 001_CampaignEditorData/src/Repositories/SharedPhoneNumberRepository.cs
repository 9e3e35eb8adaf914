/*
 * Reads SharedPhoneNumber records from the FeedItemEntities table through the Account connection
 * inherited from RepositoryBase, aliasing every column to the property of the same name so Dapper
 * can map rows onto the entity. The typed query methods all repeat one identical SELECT list and
 * differ only in their WHERE, LIMIT and OFFSET clauses: lookup by row id, by a set of ids, by
 * feedItemId, all rows, a page, an expression-built filter, and a filtered page. Plain values are
 * bound as named parameters with colon placeholders from anonymous objects, while expression
 * filters are turned into SQL text by QueryHelper and spliced into the statement. The explicit
 * IRepository members at the end forward to these typed methods, so callers that only know IEntity
 * reach the same queries and get the same results.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using Dapper;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Every query here spells out the same column list; adding, renaming or removing a
    /// SharedPhoneNumber property that is stored in the table means editing that list in each of
    /// the seven statements, or the affected methods will leave the property at its default value.
    /// </summary>
    public class SharedPhoneNumberRepository : RepositoryBase<SharedPhoneNumber>, ISharedPhoneNumberRepository
    {
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the
        /// repository. The three dependencies are handed unchanged to RepositoryBase, which holds
        /// them; nothing is stored in this class.
        /// </summary>
        internal SharedPhoneNumberRepository(
            IDataContextProvider dataContextProvider
            , IEntityStore entityStore
            , ICodeMasterService codeMasterService
            )
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Looks a record up by the table's own id column, not by feedItemId. FirstOrDefault
        /// returns the first mapped row, or null when nothing matches. That null is possible
        /// because SharedPhoneNumber is a reference type: its arrays are assigned to IEntity[]
        /// further down. Callers must check the result before using it.
        /// </summary>
        public SharedPhoneNumber FindById(long id)
        {
            // The anonymous object's property name must match the :id placeholder. Because the
            // property has the same name, Dapper binds the value by name, so the value is sent as
            // a parameter and never pasted into the SQL text.
            return this.Account.FirstOrDefault<SharedPhoneNumber>(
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
;"
                , new { id = id }
                );
        }

        /// <summary>
        /// Fetches every row whose id is in the given array and returns the matches as an array.
        /// Rows come back in whatever order the database produces, not in the order of ids. Ids
        /// with no row are simply absent, and an id listed twice still yields its row only once,
        /// because IN tests membership. For example, ids {7, 3, 7, 99} with only 3 and 7 stored
        /// gives two elements.
        /// </summary>
        public SharedPhoneNumber[] FindByIds(long[] ids)
        {
            // Dapper expands an array parameter referenced after IN into a list of separate
            // parameters, one per element, so the single :id placeholder becomes (:id1, :id2, ...)
            // before the statement runs. The anonymous property is named id to match that
            // placeholder, even though it carries the whole array.
            return this.Account.Query<SharedPhoneNumber>(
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
;"
                , new { id = ids }
                ).ToArray();
        }

        /// <summary>
        /// Unlike FindById, this filters on the feedItemId column. If several rows share that
        /// feedItemId, only one is returned. The query has no ORDER BY, so which of them is
        /// returned is not fixed by the SQL. When no row matches, the result is null.
        /// </summary>
        public SharedPhoneNumber FindByEntityId(long entityId)
        {
            return this.Account.FirstOrDefault<SharedPhoneNumber>(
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
;"
                , new { entityId = entityId }
                );
        }

        /// <summary>
        /// Loads the whole table into memory in one call. ToArray forces Dapper's result to be
        /// fully read before the method returns, so the caller gets a complete, independent array
        /// rather than a lazy sequence. The result is an empty array when the table has no rows.
        /// </summary>
        public SharedPhoneNumber[] GetAll()
        {
            return this.Account.Query<SharedPhoneNumber>(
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
;"
                ).ToArray();
        }

        /// <summary>
        /// Returns one page of rows: offset rows are skipped and at most limit rows are returned.
        /// For example, limit 50 with offset 100 yields the 101st to 150th rows as the database
        /// orders them. With no ORDER BY that order is not defined by the query, so successive
        /// pages can overlap or skip rows if the database changes its row order between calls.
        /// </summary>
        public SharedPhoneNumber[] Get(
            int limit
            , int offset
            )
        {
            // Both limit and offset are bound as parameters rather than formatted into the SQL, so
            // the statement text is the same for every page requested.
            return this.Account.Query<SharedPhoneNumber>(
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
;"
                , new { limit = limit, offset = offset }
                ).ToArray();
        }

        /// <summary>
        /// Filters with a caller-supplied predicate expression. QueryHelper.SqlExpr translates the
        /// expression tree into a SQL condition for the SharedPhoneNumber entity type. That
        /// condition is concatenated directly after WHERE.
        /// </summary>
        public SharedPhoneNumber[] Get(Expression<Func<SharedPhoneNumber, bool>> whereCondition)
        {
            // No parameter object is passed to Query here, so whatever text SqlExpr returns must
            // stand on its own as a complete SQL condition that refers only to columns through the
            // t0 alias used in FROM.
            return this.Account.Query<SharedPhoneNumber>(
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
    " + QueryHelper.SqlExpr<SharedPhoneNumber>((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.SharedPhoneNumber, whereCondition, true) + @"
;"
                ).ToArray();
        }

        /// <summary>
        /// Combines the expression filter with paging. The predicate is applied first in WHERE, and
        /// then LIMIT and OFFSET pick a page from the filtered rows. For example, a filter matching
        /// 30 rows with limit 10 and offset 20 returns the last 10 of them, in database order.
        /// </summary>
        public SharedPhoneNumber[] Get(Expression<Func<SharedPhoneNumber, bool>> whereCondition, int limit, int offset)
        {
            // Only limit and offset are bound as parameters. The WHERE condition arrives already
            // rendered as SQL text from SqlExpr, so it is built the same way as in the
            // single-argument overload.
            return this.Account.Query<SharedPhoneNumber>(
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
    " + QueryHelper.SqlExpr<SharedPhoneNumber>((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.SharedPhoneNumber, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;"
                , new { limit = limit, offset = offset }
                ).ToArray();
        }


        /// <summary>
        /// The explicit IRepository members let the repository be used through the non-generic
        /// interface. Each one calls the matching typed method, so both entry points run identical
        /// SQL and return identical results.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            // The typed result converts implicitly to IEntity, and a null from an unmatched id
            // passes through unchanged.
            return FindById(id);
        }

        IEntity IRepository.FindByEntityId(long entityId)
        {
            // It keeps the typed method's feedItemId lookup, not the id column, so interface
            // callers get the same record as typed callers.
            return FindByEntityId(entityId);
        }

        /// <summary>
        /// The typed GetAll overload is called here; inside this explicit member a bare GetAll()
        /// also binds to it, since explicit interface members can only be called through the
        /// interface.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            // Assigning SharedPhoneNumber[] to IEntity[] uses array covariance: the array is not
            // copied, and storing any IEntity that is not a SharedPhoneNumber into the returned
            // array throws ArrayTypeMismatchException.
            IEntity[] ret = this.GetAll();
            return ret;
        }

        /// <summary>
        /// It forwards to the typed paging overload, so it shares that method's rule that rows are
        /// paged in an order the query does not specify.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // The same covariant conversion as in GetAll applies. Callers of the interface should
            // treat the returned array as holding only SharedPhoneNumber instances and should not
            // write other entity types into it.
            IEntity[] ret = this.Get(limit, offset);
            return ret;
        }
    }
}
