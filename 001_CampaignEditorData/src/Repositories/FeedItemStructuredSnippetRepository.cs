/*
 * Reads structured snippet rows for the current account by joining the FeedAssociations table with
 * the campaign, ad group and feed item tables through one shared SELECT text. Each method appends
 * its own WHERE, LIMIT/OFFSET or both to that text and runs it through this.Account, binding named
 * colon parameters from anonymous objects and turning the results into arrays. Filters given as
 * lambda expressions become SQL text through QueryHelper.SqlExpr, using the entity's column
 * metadata. The explicit IRepository members forward to the typed methods, so callers of the
 * untyped interface get the same rows.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// 構造化スニペットエンティティリポジトリです。
    /// </summary>
    public class FeedItemStructuredSnippetRepository : RepositoryBase<FeedItemStructuredSnippet>, IFeedItemStructuredSnippetRepository
    {
        /// <summary>
        /// 構造化スニペットエンティティを取得するSELECT句です。
        /// </summary>
        private const string SelectSql = @"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeStructuredSnippetHeader FeedAttributeStructuredSnippetHeader
    ,t3.feedAttributeStructuredSnippetValues FeedAttributeStructuredSnippetValues
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeStructuredSnippetHeader ReviewFeedAttributeStructuredSnippetHeader
    ,t3.reviewFeedAttributeStructuredSnippetValues ReviewFeedAttributeStructuredSnippetValues
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
";

        /// <summary>
        /// 構造化スニペットエンティティリポジトリのインスタンス変数を初期化します。
        /// </summary>
        /// <param name="dataContextProvider">データコンテキストプロバイダ</param>
        /// <param name="entityStore">エンティティストア</param>
        /// <param name="codeMasterService">コードマスタサービス</param>
        internal FeedItemStructuredSnippetRepository(
            IDataContextProvider dataContextProvider,
            IEntityStore entityStore,
            ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// 構造化スニペットエンティティを取得する。
        /// </summary>
        /// <param name="id">編集用スニペットテーブルのID値</param>
        /// <returns>構造化スニペットエンティティ</returns>
        public FeedItemStructuredSnippet FindById(long id)
        {
            // Filters on the association id t0.id. Because every join is a LEFT JOIN, a missing
            // campaign, ad group or feed item leaves those columns empty instead of dropping the
            // row. The feed item join also requires matching extensionType, so a feed item with
            // the same id but another extension type does not fill the t3 columns.
            return this.Account.FirstOrDefault<FeedItemStructuredSnippet>(
                SelectSql + @"WHERE
    t0.id = :id
;",
            new { id });
        }

        /// <summary>
        /// 構造化スニペットエンティティを取得する。
        /// </summary>
        /// <param name="ids">編集用スニペットテーブルのID値</param>
        /// <returns>構造化スニペットエンティティ</returns>
        public FeedItemStructuredSnippet[] FindByIds(long[] ids)
        {
            // The whole ids array is passed as the single :id value for the IN test. There is no
            // ORDER BY, so rows come back in database order, not in the order of ids.
            return this.Account.Query<FeedItemStructuredSnippet>(
                SelectSql + @"WHERE
    t0.id IN :id
;",
            new { id = ids }).ToArray();
        }

        /// <summary>
        /// 構造化スニペットエンティティを取得する。
        /// </summary>
        /// <param name="entityId">アプリ内管理ID</param>
        /// <returns>構造化スニペットエンティティ</returns>
        public FeedItemStructuredSnippet FindByEntityId(long entityId)
        {
            // Uses the same filter as FindById: entityId is compared with t0.id, so both methods
            // return the same row for the same number.
            return this.Account.FirstOrDefault<FeedItemStructuredSnippet>(
                SelectSql + @"WHERE
    t0.id = :entityId
;",
            new { entityId });
        }

        /// <summary>
        /// 構造化スニペットエンティティを全て取得する。
        /// </summary>
        /// <returns>構造化スニペットエンティティ</returns>
        public FeedItemStructuredSnippet[] GetAll()
        {
            // Has no WHERE clause, so it returns every association row in the account's data
            // context together with its joined names and feed item fields.
            return this.Account.Query<FeedItemStructuredSnippet>(
                SelectSql + @";"
            ).ToArray();
        }

        /// <summary>
        /// 制限と補正を加えた構造化スニペットエンティティを全て取得する。
        /// </summary>
        /// <param name="limit">取得するレコード数</param>
        /// <param name="offset">取得するレコードの開始行</param>
        /// <returns>構造化スニペットエンティティ</returns>
        public FeedItemStructuredSnippet[] Get(int limit, int offset)
        {
            // No ORDER BY comes before LIMIT/OFFSET, so which rows fall on a page depends on the
            // database's row order. For example, limit 100 and offset 200 skip 200 rows and return
            // up to the next 100.
            return this.Account.Query<FeedItemStructuredSnippet>(
                SelectSql + @"LIMIT 
    :limit 
OFFSET 
    :offset
;",
            new { limit, offset }).ToArray();
        }

        /// <summary>
        /// 指定された条件のエンティティを全て取得する。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <returns>指定された条件のエンティティ</returns>
        public FeedItemStructuredSnippet[] Get(
            Expression<Func<FeedItemStructuredSnippet, bool>> whereCondition)
        {
            // The condition text from SqlExpr is concatenated straight into the statement. No
            // parameter object is passed here, so any values used in the condition must already
            // appear in that generated text.
            return this.Account.Query<FeedItemStructuredSnippet>(
                SelectSql + @"WHERE
    " + QueryHelper.SqlExpr(
        EntityInfo.SponsoredSearch.FeedItemStructuredSnippet,
        whereCondition,
        true
    ) + @"
;"
            ).ToArray();
        }

        /// <summary>
        /// 制限と補正を加えた指定された条件のエンティティを全て取得する。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <param name="limit">取得するレコード数</param>
        /// <param name="offset">取得するレコードの開始行</param>
        /// <returns>指定された条件のエンティティ</returns>
        public FeedItemStructuredSnippet[] Get(
            Expression<Func<FeedItemStructuredSnippet, bool>> whereCondition,
            int limit,
            int offset)
        {
            // Puts the generated condition first, then LIMIT/OFFSET. Only limit and offset are
            // bound as parameters; the condition is concatenated text, as in the unpaged overload.
            return this.Account.Query<FeedItemStructuredSnippet>(
                SelectSql + @"WHERE
    " + QueryHelper.SqlExpr(
        EntityInfo.SponsoredSearch.FeedItemStructuredSnippet,
        whereCondition,
        true
    ) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new { limit, offset }
            ).ToArray();
        }

        /// <summary>
        /// This is an explicit interface member, reachable only through an IRepository reference.
        /// It returns the typed entity widened to IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return this.FindById(id);
        }

        /// <summary>
        /// Forwards to the typed lookup, which also matches against t0.id.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId)
        {
            return this.FindByEntityId(entityId);
        }

        /// <summary>
        /// The typed array is returned as IEntity[] without copying, relying on C# array
        /// covariance.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            return this.GetAll();
        }

        /// <summary>
        /// Forwards to the paged overload without a condition, so the same ordering caveat about
        /// LIMIT/OFFSET applies.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            return this.Get(limit, offset);
        }
    }
}
