/*
 * Reads quick-link feed item rows by joining each FeedAssociations row to its campaign, ad group
 * and feed item through left joins. The feed item join matches on both feedItemId and
 * extensionType. Every public read appends its own WHERE, LIMIT/OFFSET or a bare terminator to the
 * shared SELECT and lets Dapper map the aliased columns onto FeedItemQuickLink properties. The
 * explicit IRepository members pass through to these typed reads, so callers that hold only the
 * untyped interface get the same SQL and results.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// FeedItemQuickLinkリポジトリー
    /// </summary>
    public class FeedItemQuickLinkRepository : RepositoryBase<FeedItemQuickLink> , IFeedItemQuickLinkRepository
    {
        #region 定数

        /// <summary>
        /// 取得SQL（共通部）
        /// </summary>
        private const string SelectFeedItemQuickLink =
            "SELECT\r\n" +
            "    t0.id Id\r\n" +
            "    ,t0.feedItemId FeedItemId\r\n" +
            "    ,t0.accountId AccountId\r\n" +
            "    ,t0.campaignId CampaignId\r\n" +
            "    ,t0.adGroupId AdGroupId\r\n" +
            "    ,t1.campaignName CampaignName\r\n" +
            "    ,t2.adGroupName AdGroupName\r\n" +
            "    ,t3.approvalStatus ApprovalStatus\r\n" +
            "    ,t3.disapprovalReasonCodes DisapprovalReasonCodes\r\n" +
            "    ,t0.placeholderType PlaceholderType\r\n" +
            "    ,t3.feedAttributeTextValue FeedAttributeTextValue\r\n" +
            "    ,t3.feedAttributePhoneValue FeedAttributePhoneValue\r\n" +
            "    ,t3.devicePreference DevicePreference\r\n" +
            "    ,t0.dlDate DlDate\r\n" +
            "    ,t0.shape Shape\r\n" +
            "    ,t0.status Status\r\n" +
            "    ,t0.reflectedDate ReflectedDate\r\n" +
            "    ,t0.errorColumnInfo ErrorColumnInfo\r\n" +
            "    ,t3.startDate StartDate\r\n" +
            "    ,t3.endDate EndDate\r\n" +
            "    ,t3.scheduling Scheduling\r\n" +
            "    ,t3.dlStartDate DlStartDate\r\n" +
            "    ,t3.dlEndDate DlEndDate\r\n" +
            "    ,t0.errorBit ErrorBit\r\n" +
            "    ,t1.campaignTrackId CampaignTrackId\r\n" +
            "    ,t2.adGroupTrackId AdGroupTrackId\r\n" +
            "    ,t3.feedItemTrackId FeedItemTrackId\r\n" +
            "    ,t3.feedAttributeAdvancedUrlValue FeedAttributeAdvancedUrlValue\r\n" +
            "    ,t3.feedAttributeAdvancedMobileUrlValue FeedAttributeAdvancedMobileUrlValue\r\n" +
            "    ,t3.feedAttributeTrackingUrlValue FeedAttributeTrackingUrlValue\r\n" +
            "    ,t3.customParameters CustomParameters\r\n" +
            "    ,t3.advanced Advanced\r\n" +
            "    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue\r\n" +
            "    ,t3.reviewFeedAttributeAdvancedUrlValue ReviewFeedAttributeAdvancedUrlValue\r\n" +
            "    ,t3.reviewFeedAttributeAdvancedMobileUrlValue ReviewFeedAttributeAdvancedMobileUrlValue\r\n" +
            "    ,t3.reviewFeedAttributeTrackingUrlValue ReviewFeedAttributeTrackingUrlValue\r\n" +
            "    ,t3.reviewCustomParameters ReviewCustomParameters\r\n" +
            "    ,t3.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue\r\n" +
            "    ,t3.quickLinkDescription1 QuickLinkDescription1\r\n" +
            "    ,t3.reviewQuickLinkDescription1 ReviewQuickLinkDescription1\r\n" +
            "    ,t3.quickLinkDescription2 QuickLinkDescription2\r\n" +
            "    ,t3.reviewQuickLinkDescription2 ReviewQuickLinkDescription2\r\n" +
            "    ,t0.extensionType ExtensionType\r\n" +
            "    ,t0.userStatus UserStatus\r\n" +
            "FROM\r\n" +
            "    FeedAssociations t0\r\n" +
            "LEFT JOIN\r\n" +
            "    CampaignEntities t1\r\n" +
            "ON\r\n" +
            "    t0.campaignId = t1.campaignId\r\n" +
            "LEFT JOIN\r\n" +
            "    AdGroupEntities t2\r\n" +
            "ON\r\n" +
            "    t0.adGroupId = t2.adGroupId\r\n" +
            "LEFT JOIN\r\n" +
            "    FeedItemEntities t3\r\n" +
            "ON\r\n" +
            "    t0.feedItemId = t3.feedItemId\r\n" +
            "AND\r\n" +
            "    t0.extensionType = t3.extensionType\r\n";

        #endregion
        #region 構築・破棄

        /// <summary>
        /// リポジトリーを生成します。
        /// </summary>
        internal FeedItemQuickLinkRepository(IDataContextProvider dataContextProvider,
                                             IEntityStore entityStore,
                                             ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        #endregion
        #region 公開メソッド

        /// <summary>
        /// ID指定 取得
        /// </summary>
        public FeedItemQuickLink FindById(long id)
        {
            // Filters on the association id t0.id and keeps only the first row returned. If
            // several FeedItemEntities rows share the association's feedItemId and extensionType,
            // the join repeats that row, and this call then uses just one of the copies.
            return Account.FirstOrDefault<FeedItemQuickLink>(SelectFeedItemQuickLink + "WHERE\r\n    t0.id = :id\r\n;", new{ id=id } );
        }

        /// <summary>
        /// ID指定 取得
        /// </summary>
        public FeedItemQuickLink[] FindByIds(long[] ids)
        {
            // The whole ids array is bound to the single :id parameter that follows IN, so one
            // round trip fetches every requested association. Ids that match nothing are simply
            // absent from the result rather than reported.
            return Account.Query<FeedItemQuickLink>(SelectFeedItemQuickLink + "WHERE\r\n    t0.id IN :id\r\n;", new{ id=ids } ).ToArray();
        }

        /// <summary>
        /// エンティティID指定 取得
        /// </summary>
        public FeedItemQuickLink FindByEntityId(long entityId)
        {
            // Uses exactly the same predicate on t0.id as FindById. The entity id is therefore
            // treated as the association id here, and both lookups return the same row for the
            // same number.
            return Account.FirstOrDefault<FeedItemQuickLink>(SelectFeedItemQuickLink + "WHERE\r\n    t0.id = :entityId\r\n;", new{ entityId=entityId } );
        }

        /// <summary>
        /// 全件 取得
        /// </summary>
        public FeedItemQuickLink[] GetAll()
        {
            // Has no WHERE clause, so every association row comes back. Because all three joins
            // are LEFT JOINs, an association with no matching campaign, ad group or feed item
            // still appears, with those joined columns null.
            return Account.Query<FeedItemQuickLink>(SelectFeedItemQuickLink + ";").ToArray();
        }

        /// <summary>
        /// 一部抽出 取得
        /// </summary>
        public FeedItemQuickLink[] Get(int limit, int offset)
        {
            // Applies paging to the unfiltered join. For example, limit 50 with offset 100 skips
            // the first 100 rows and returns at most the next 50. No ORDER BY is added, so which
            // rows fall into a given page depends on the order the database returns them in.
            return Account.Query<FeedItemQuickLink>(SelectFeedItemQuickLink + "LIMIT \r\n    :limit \r\nOFFSET \r\n    :offset\r\n;", new{ offset=offset, limit=limit } ).ToArray();
        }

        /// <summary>
        /// 条件指定 取得
        /// </summary>
        public FeedItemQuickLink[] Get(Expression<Func<FeedItemQuickLink, bool>> whereCondition)
        {
            // The predicate expression is turned into SQL text by QueryHelper.SqlExpr and pasted
            // directly after WHERE. No parameter object is passed, so that generated text must
            // stand on its own without bound parameters.
            return Account.Query<FeedItemQuickLink>(SelectFeedItemQuickLink + "WHERE\r\n    " + QueryHelper.SqlExpr<FeedItemQuickLink>((CampaignEditor.EntityType)CampaignEditor.EntityInfo.SponsoredSearch.FeedItemQuickLink, whereCondition, true) + "\r\n;").ToArray();
        }

        /// <summary>
        /// 条件指定・一部抽出 取得
        /// </summary>
        public FeedItemQuickLink[] Get(Expression<Func<FeedItemQuickLink, bool>> whereCondition, int limit, int offset)
        {
            // The translated condition is placed before LIMIT and OFFSET. Filtering therefore
            // happens first, and paging then counts only the rows that matched the condition.
            return Account.Query<FeedItemQuickLink>(SelectFeedItemQuickLink + "WHERE\r\n    " + QueryHelper.SqlExpr<FeedItemQuickLink>((CampaignEditor.EntityType)CampaignEditor.EntityInfo.SponsoredSearch.FeedItemQuickLink, whereCondition, true) + "\r\nLIMIT \r\n    :limit \r\nOFFSET \r\n    :offset\r\n;", new{ limit=limit, offset=offset } ).ToArray();
        }

        #endregion
        #region Private IRepository

        /// <summary>
        /// Implemented explicitly, so these untyped members are reachable only through an
        /// IRepository reference and do not clash with the typed public methods.
        /// </summary>
        CampaignEditor.IEntity IRepository.FindById(long id)
        {
            return FindById(id);
        }
        CampaignEditor.IEntity IRepository.FindByEntityId(long entityId)
        {
            return FindByEntityId(entityId);
        }
        /// <summary>
        /// The FeedItemQuickLink[] is returned as IEntity[] through array covariance. Storing any
        /// other IEntity type into the returned array would throw ArrayTypeMismatchException.
        /// </summary>
        CampaignEditor.IEntity[] IRepository.GetAll()
        {
            return GetAll();
        }
        /// <summary>
        /// Forwards to the paging overload and so follows the same no-ORDER-BY row order as the
        /// typed call.
        /// </summary>
        CampaignEditor.IEntity[] IRepository.Get(int limit, int offset)
        {
            return Get(limit, offset);
        }

        #endregion
    }
}
