/*
 * Reads SharedQuickLink rows from the FeedItemEntities table through Account, building each SQL
 * statement by appending a WHERE clause, a LIMIT/OFFSET suffix or a bare terminator to one shared
 * SELECT. The single-row lookups return the first match or the default when nothing matches, and
 * the list lookups turn their results into arrays. The explicit IRepository members forward to the
 * typed methods, so callers holding the non-generic interface run the same queries.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Data.Queries;
using CampaignEditor.EntityInfo;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

namespace CampaignEditor.Data.Repositories
{
    public class SharedQuickLinkRepository : RepositoryBase<SharedQuickLink> , ISharedQuickLinkRepository
    {
        /// <summary>
        /// Each column is aliased to the property name it fills, so the rows can be mapped by name.
        /// The text stops before any WHERE clause or terminator so that every method can append its
        /// own ending. A new SharedQuickLink property needs a matching column here.
        /// </summary>
        private const string SelectQuery =
            "SELECT\r\n" +
            "    t0.id Id\r\n" +
            "    ,t0.feedItemId FeedItemId\r\n" +
            "    ,t0.accountId AccountId\r\n" +
            "    ,t0.approvalStatus ApprovalStatus\r\n" +
            "    ,t0.disapprovalReasonCodes DisapprovalReasonCodes\r\n" +
            "    ,t0.placeholderType PlaceholderType\r\n" +
            "    ,t0.feedAttributeTextValue FeedAttributeTextValue\r\n" +
            "    ,t0.feedAttributePhoneValue FeedAttributePhoneValue\r\n" +
            "    ,t0.devicePreference DevicePreference\r\n" +
            "    ,t0.dlDate DlDate\r\n" +
            "    ,t0.shape Shape\r\n" +
            "    ,t0.status Status\r\n" +
            "    ,t0.reflectedDate ReflectedDate\r\n" +
            "    ,t0.errorColumnInfo ErrorColumnInfo\r\n" +
            "    ,t0.startDate StartDate\r\n" +
            "    ,t0.endDate EndDate\r\n" +
            "    ,t0.scheduling Scheduling\r\n" +
            "    ,t0.dlStartDate DlStartDate\r\n" +
            "    ,t0.dlEndDate DlEndDate\r\n" +
            "    ,t0.errorBit ErrorBit\r\n" +
            "    ,t0.feedItemTrackId FeedItemTrackId\r\n" +
            "    ,t0.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue\r\n" +
            "    ,t0.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue\r\n" +
            "    ,t0.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue\r\n" +
            "    ,t0.customParameters CustomParameters\r\n" +
            "    ,t0.advanced Advanced\r\n" +
            "    ,t0.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue\r\n" +
            "    ,t0.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue\r\n" +
            "    ,t0.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue\r\n" +
            "    ,t0.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue\r\n" +
            "    ,t0.reviewCustomParameters ReviewCustomParameters\r\n" +
            "    ,t0.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue\r\n" +
            "    ,t0.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader\r\n" +
            "    ,t0.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues\r\n" +
            "    ,t0.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader\r\n" +
            "    ,t0.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues\r\n" +
            "    ,t0.trademarkStatus TrademarkStatus\r\n" +
            "    ,t0.invalidedTrademarks InvalidedTrademarks\r\n" +
            "    ,t0.quickLinkDescription1 QuickLinkDescription1\r\n" +
            "    ,t0.reviewQuickLinkDescription1 ReviewQuickLinkDescription1\r\n" +
            "    ,t0.quickLinkDescription2 QuickLinkDescription2\r\n" +
            "    ,t0.reviewQuickLinkDescription2 ReviewQuickLinkDescription2\r\n" +
            "    ,t0.extensionType ExtensionType\r\n" +
            "FROM\r\n" +
            "    FeedItemEntities t0";

        /// <summary>
        /// Starts with a line break so it can follow SelectQuery or a WHERE fragment directly. For
        /// example, limit 50 with offset 100 skips 100 rows and returns at most 50.
        /// </summary>
        private const string PaginatedSuffix =
            "\r\nLIMIT \r\n" +
            "    :limit \r\n" +
            "OFFSET \r\n" +
            "    :offset\r\n" +
            ";";

        /// <summary>
        /// All three dependencies go straight to the base class, which supplies Account.
        /// </summary>
        internal SharedQuickLinkRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore,
            ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Filters on the primary key, so at most one row is expected.
        /// </summary>
        public SharedQuickLink FindById(long id)
        {
            return Account.FirstOrDefault<SharedQuickLink>(
                SelectQuery + "\r\nWHERE\r\n    t0.id = :id\r\n;", new {id});
        }

        /// <summary>
        /// The whole array is bound to the single :id parameter of the IN clause.
        /// </summary>
        public SharedQuickLink[] FindByIds(long[] ids)
        {
            return Account.Query<SharedQuickLink>(
                SelectQuery + "\r\nWHERE\r\n    t0.id IN :id\r\n;", new {id = ids}).ToArray();
        }

        /// <summary>
        /// Filters on feedItemId rather than id. If several rows share that value, only the first
        /// one returned is kept.
        /// </summary>
        public SharedQuickLink FindByEntityId(long entityId)
        {
            return Account.FirstOrDefault<SharedQuickLink>(
                SelectQuery + "\r\nWHERE\r\n    t0.feedItemId = :entityId\r\n;", new {entityId});
        }

        /// <summary>
        /// Has no filter, so it reads every row of the table into one array.
        /// </summary>
        public SharedQuickLink[] GetAll()
        {
            return Account.Query<SharedQuickLink>(
                SelectQuery + "\r\n;").ToArray();
        }

        public SharedQuickLink[] Get(int limit, int offset)
        {
            return Account.Query<SharedQuickLink>(
                SelectQuery + PaginatedSuffix, new {limit, offset}).ToArray();
        }

        /// <summary>
        /// QueryHelper.SqlExpr turns the expression into SQL text using the SharedQuickLink entity
        /// metadata. That text is joined directly into the statement, and no parameter object is
        /// passed.
        /// </summary>
        public SharedQuickLink[] Get(Expression<Func<SharedQuickLink,bool>> whereCondition)
        {
            return Account.Query<SharedQuickLink>(
                SelectQuery + "\r\nWHERE\r\n    " + QueryHelper.SqlExpr<SharedQuickLink>(EntityInfo.SponsoredSearch.SharedQuickLink, whereCondition, true) + "\r\n;").ToArray();
        }

        /// <summary>
        /// Uses the same translation as the unpaged overload and then adds the pagination suffix.
        /// Only limit and offset are bound as parameters.
        /// </summary>
        public SharedQuickLink[] Get(Expression<Func<SharedQuickLink,bool>> whereCondition, int limit, int offset)
        {
            return Account.Query<SharedQuickLink>(
                SelectQuery + "\r\nWHERE\r\n    " + QueryHelper.SqlExpr<SharedQuickLink>(EntityInfo.SponsoredSearch.SharedQuickLink, whereCondition, true) + PaginatedSuffix, new {limit, offset}).ToArray();
        }

        /// <summary>
        /// Forwards to the typed lookup. The SharedQuickLink result is returned as IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return FindById(id);
        }

        /// <summary>
        /// Forwards to the feedItemId lookup, so both interfaces match on the same column.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId)
        {
            return FindByEntityId(entityId);
        }

        /// <summary>
        /// Forwards to the typed GetAll, and the typed array is returned as IEntity[].
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            return GetAll();
        }

        /// <summary>
        /// Forwards to the typed paged query with the same limit and offset.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            return Get(limit, offset);
        }
    }
}
