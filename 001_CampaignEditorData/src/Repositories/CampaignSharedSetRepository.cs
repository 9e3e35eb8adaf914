/*
 * Reads campaign shared-set rows through the inherited Account member and maps them onto
 * CampaignSharedSet objects with Dapper. Every query selects the same twelve columns from
 * CampaignSharedSetEntities and LEFT JOINs the campaign and account shared-list tables, so each
 * row also carries the campaign name and shared-list name. The public methods differ only in their
 * filter and paging: row id, id list, shared-list id, no filter, LIMIT/OFFSET, or a lambda turned
 * into SQL by QueryHelper. The explicit IRepository members forward to the typed methods, so
 * untyped callers get the same rows.
 */
using System;
using System.Linq;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using Dapper;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories {
    /// <summary>
    /// キャンペーン共有セット情報をアクセスする機能を提供します。
    /// </summary>
    public class CampaignSharedSetRepository : RepositoryBase<CampaignSharedSet>, ICampaignSharedSetRepository {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly. All
        /// three dependencies go unchanged to RepositoryBase.
        /// </summary>
        internal CampaignSharedSetRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService) { }

        /// <summary>
        /// 指定したIDのデータを返します。
        /// </summary>
        /// <param name="id">取得する対象を識別するID</param>
        /// <returns>取得対象</returns>
        public CampaignSharedSet FindById(long id) {
            // Each column alias equals a CampaignSharedSet property name, which is how Dapper maps
            // the row. The LEFT JOINs keep the shared-set row even when no campaign or shared list
            // matches; CampaignName or SharedListName is then left null.
            return this.Account.FirstOrDefault<CampaignSharedSet>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.id = :id
;", new { id });
        }

        /// <summary>
        /// 複数の識別IDを渡して取得します。
        /// </summary>
        /// <param name="ids">キャンペーン共有セットの識別ID配列</param>
        /// <returns>キャンペーン共有セット</returns>
        public CampaignSharedSet[] FindByIds(long[] ids) {
            // The ids array is passed as the id parameter of the IN list. Rows come back in
            // database order, not in the order of ids, and ids with no row are simply absent from
            // the result.
            return this.Account.Query<CampaignSharedSet>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }

        /// <summary>
        /// Matches on sharedListId, not on the row id. One shared list tied to several campaigns
        /// gives several matching rows, and the single-row FirstOrDefault read keeps just one of
        /// them.
        /// </summary>
        public CampaignSharedSet FindByEntityId(long entityId) {
            return this.Account.FirstOrDefault<CampaignSharedSet>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.sharedListId = :entityId
;", new { entityId });
        }

        /// <summary>
        /// 全件取得します。
        /// </summary>
        /// <returns>取得対象</returns>
        public CampaignSharedSet[] GetAll() {
            // Has no WHERE clause, so every row is loaded and materialized by ToArray at once.
            return this.Account.Query<CampaignSharedSet>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
;").ToArray();
        }

        /// <summary>
        /// データ件数制限を付けて取得します。
        /// </summary>
        /// <param name="limit">件数</param>
        /// <param name="offset">開始オフセット</param>
        /// <returns>取得対象</returns>
        public CampaignSharedSet[] Get(int limit, int offset) {
            // limit and offset are bound parameters, and the query sets no ORDER BY, so the
            // database's own row order decides each page. For example, limit 50 with offset 100
            // yields rows 101 to 150 of that order.
            return this.Account.Query<CampaignSharedSet>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <summary>
        /// 条件式指定で取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <returns>取得対象</returns>
        public CampaignSharedSet[] Get(Expression<Func<CampaignSharedSet, bool>> whereCondition) {
            // SqlExpr turns the lambda into WHERE text using the CampaignSharedSet entity info.
            // That text is interpolated into the SQL, and no parameter object is passed, so any
            // values must already be inside the generated text.
            return this.Account.Query<CampaignSharedSet>($@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    {QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.CampaignSharedSet, whereCondition, true)}
;").ToArray();
        }

        /// <summary>
        /// 条件式指定とデータ件数制限を付けて取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <param name="limit">件数</param>
        /// <param name="offset">開始オフセット</param>
        /// <returns>取得対象</returns>
        public CampaignSharedSet[] Get(Expression<Func<CampaignSharedSet, bool>> whereCondition, int limit, int offset) {
            // Uses the same generated WHERE text as the single-argument overload, then bound limit
            // and offset, so the filter applies before the page is cut.
            return this.Account.Query<CampaignSharedSet>($@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.keyword Keyword
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    CampaignSharedSetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    {QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.CampaignSharedSet, whereCondition, true)}
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <summary>
        /// The IRepository members here forward to the typed lookups and return CampaignSharedSet
        /// upcast to IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id) {
            return this.FindById(id);
        }

        IEntity IRepository.FindByEntityId(long entityId) {
            return this.FindByEntityId(entityId);
        }

        /// <summary>
        /// The CampaignSharedSet[] reaches the caller as IEntity[] through array covariance.
        /// Storing any other IEntity type into the returned array throws
        /// ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll() {
            var ___ = this.GetAll();
            return ___;
        }

        IEntity[] IRepository.Get(int limit, int offset) {
            var ___ = this.Get(limit, offset);
            return ___;
        }
    }
}
