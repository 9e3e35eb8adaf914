/*
 * Reads AccountShared records from the AccountSharedEntities table through Dapper queries on the
 * base class's Account connection, returning typed entities or arrays. Every query selects the
 * same nine columns and aliases each one to its property name, so that Dapper can map the columns
 * by name. Lookups run by primary id, by a set of ids, by sharedListId, over all rows, by page, or
 * by a filter expression turned into SQL. The explicit IRepository members forward to the typed
 * methods, so generic callers get the same results as IEntity values.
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
    /// AccountShared Repository
    /// </summary>
    public class AccountSharedRepository : RepositoryBase<AccountShared>, IAccountSharedRepository
    {
        #region constructors
        /// <summary>
        /// constructor
        /// </summary>
        internal AccountSharedRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }
        #endregion

        #region method
        /// <summary>
        /// id指定検索
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>AccountShared</returns>
        public AccountShared FindById(long id)
        {
            // Takes the first row whose primary key equals id; the id is bound as the :id
            // parameter.
            return Account.FirstOrDefault<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
WHERE
    t0.id = :id
;", new { id = id });
        }

        /// <summary>
        /// ids指定検索
        /// </summary>
        /// <param name="ids">ID配列</param>
        /// <returns>AccountShared配列</returns>
        public AccountShared[] FindByIds(long[] ids)
        {
            // The whole array is bound to :id to fill the IN list, so one round trip returns every
            // listed id that exists. Ids with no row are simply absent from the result.
            return Account.Query<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }

        /// <summary>
        /// enityid指定検索
        /// </summary>
        /// <param name="entityId">entityID</param>
        /// <returns>AccountShared</returns>
        public AccountShared FindByEntityId(long entityId)
        {
            // Here the entity id is matched against sharedListId rather than the primary key, so
            // the name refers to the shared list's own id.
            return Account.FirstOrDefault<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
WHERE
    t0.sharedListId = :entityId
;", new { entityId = entityId });
        }

        /// <summary>
        /// 全件取得
        /// </summary>
        /// <returns>AccountShared[]</returns>
        public AccountShared[] GetAll()
        {
            // No WHERE or LIMIT, so every row in the table is loaded into one array.
            return Account.Query<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
;").ToArray();
        }

        /// <summary>
        /// 指定件数取得
        /// </summary>
        /// <param name="limit">limit</param>
        /// <param name="offset">offset</param>
        /// <returns>配列</returns>
        public AccountShared[] Get(int limit, int offset)
        {
            // LIMIT and OFFSET are bound as parameters; for example, limit 20 with offset 40 skips
            // 40 rows and returns up to the next 20.
            return Account.Query<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <summary>
        /// AccountShared指定取得
        /// </summary>
        /// <param name="whereCondition">WHERE句</param>
        /// <returns>AccountShared配列</returns>
        public AccountShared[] Get(Expression<Func<AccountShared, bool>> whereCondition)
        {
            // The WHERE text is made from the expression and pasted into the SQL. No parameter
            // object is passed to this query, so the generated clause must carry its own values
            // and must not refer to any :name placeholders.
            return Account.Query<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AccountShared, whereCondition, true)
          + @"
;").ToArray();
        }

        /// <summary>
        /// AccountShared指定取得
        /// </summary>
        /// <param name="whereCondition">WHERE句</param>
        /// <param name="limit">limit</param>
        /// <param name="offset">offset</param>
        /// <returns>AccountShared配列</returns>
        public AccountShared[] Get(Expression<Func<AccountShared, bool>> whereCondition, int limit, int offset)
        {
            // The filter is placed before LIMIT and OFFSET, so paging counts only matching rows;
            // with limit 50 and offset 100, this returns matches 101 to 150.
            return Account.Query<AccountShared>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t0.sharedListName SharedListName
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    AccountSharedEntities t0
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.AccountShared, whereCondition, true)
          + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        #endregion

        #region internal I/F
        /// <summary>
        /// for IRepository
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            // Forwards to the typed lookup; the AccountShared result is returned as IEntity.
            return FindById(id);
        }

        /// <summary>
        /// for IRepository
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId)
        {
            // Forwards to the sharedListId lookup, not the primary key lookup.
            return FindByEntityId(entityId);
        }

        /// <summary>
        /// for IRepository
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            // The AccountShared[] array is returned as IEntity[] through array reference
            // conversion, without copying.
            return GetAll();
        }

        /// <summary>
        /// for IRepository
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Only the paging overload is exposed through IRepository; the expression-based Get
            // overloads are reachable only on the concrete type.
            return Get(limit, offset);
        }
        #endregion
    }
}
