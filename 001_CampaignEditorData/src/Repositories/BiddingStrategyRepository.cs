/*
 * Reads bidding strategies from the BiddingStrategy table and returns them as BiddingStrategy
 * objects: by row key, by a set of row keys, by the strategy's own identifier, all at once, in
 * pages, or filtered by a LINQ predicate. Each public method builds one SELECT whose columns are
 * aliased to BiddingStrategy property names. It then hands the text and an anonymous parameter
 * object to the Account member inherited from RepositoryBase to run. The explicit IRepository
 * members forward to the typed readers, so callers on the non-generic interface get the same rows
 * typed as IEntity. Nothing here writes to the table.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Linq;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Read-only repository; the internal constructor passes its three dependencies straight to
    /// RepositoryBase and keeps no state of its own.
    /// </summary>
    public class BiddingStrategyRepository : RepositoryBase<BiddingStrategy>, IBiddingStrategyRepository
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        /// <param name="dataContextProvider"></param>
        /// <param name="entityStore"></param>
        /// <param name="codeMasterService"></param>
        internal BiddingStrategyRepository(
            IDataContextProvider dataContextProvider,
            IEntityStore entityStore,
            ICodeMasterService codeMasterService)
            :   base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <summary>
        /// Idによる取得
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BiddingStrategy FindById(long id)
        {
            // The aliases match BiddingStrategy property names so each column lands in its
            // property; a column added to the table has to be added to all six SELECTs here or it
            // stays unset.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
WHERE
    t0.id = :id
;";
            // The anonymous member name id binds to the :id placeholder, so renaming either one
            // breaks the binding; when no row matches, the caller gets FirstOrDefault's default
            // instead of an exception.
            return Account.FirstOrDefault<BiddingStrategy>(
                sql,
                new
                {
                    id = id
                });
        }

        /// <summary>
        /// Idによる取得
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public BiddingStrategy[] FindByIds(long[] ids)
        {
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
WHERE
    t0.id IN :id
;";
            // The whole array travels as one parameter named id, and the expansion of IN :id into
            // a value list is left to the query layer behind Account. An id with no row is simply
            // absent, so the result can be shorter than ids, and nothing in the query ties row
            // order to the order of ids.
            return Account.Query<BiddingStrategy>(
                sql,
                new
                {
                    id = ids
                })
                .ToArray();
        }

        /// <summary>
        /// EntityIdによる取得
        /// </summary>
        /// <param name="entityId"></param>
        /// <returns></returns>
        public BiddingStrategy FindByEntityId(long entityId)
        {
            // Filters on biddingStrategyId, the strategy's own identifier, not on the local row
            // key id that FindById uses.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
WHERE
    t0.biddingStrategyId = :entityId
;";
            // If several rows share one biddingStrategyId, only the first one returned is kept.
            return Account.FirstOrDefault<BiddingStrategy>(
                sql,
                new
                {
                    entityId = entityId
                });
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <returns></returns>
        public BiddingStrategy[] GetAll()
        {
            // With no WHERE or LIMIT, every row in the table is read into memory in one call.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
;";
            return Account.Query<BiddingStrategy>(
                sql
                )
                .ToArray();
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public BiddingStrategy[] Get(int limit, int offset)
        {
            // LIMIT and OFFSET skip offset rows and then keep at most limit rows. For example,
            // limit 50 with offset 100 yields the 101st to 150th rows the database returns.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            return Account.Query<BiddingStrategy>(
                sql,
                new
                {
                    limit = limit,
                    offset = offset
                })
                .ToArray();
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <param name="whereCondition"></param>
        /// <returns></returns>
        public BiddingStrategy[] Get(System.Linq.Expressions.Expression<System.Func<BiddingStrategy, bool>> whereCondition)
        {
            // The WHERE body is text built by QueryHelper.SqlExpr from the predicate and the
            // BiddingStrategy entity metadata, and it is joined into the SQL string itself.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
WHERE
    " +
    QueryHelper.SqlExpr<BiddingStrategy>(EntityInfo.SponsoredSearch.BiddingStrategy, whereCondition, true) +
@"
;";
            // Only the text is passed, since any values from the predicate are already inside the
            // generated fragment.
            return Account.Query<BiddingStrategy>(
                sql
                )
                .ToArray();
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <param name="whereCondition"></param>
        /// <param name="limit"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        public BiddingStrategy[] Get(System.Linq.Expressions.Expression<System.Func<BiddingStrategy, bool>> whereCondition, int limit, int offset)
        {
            // The generated filter sits before LIMIT and OFFSET, so the filter runs first and
            // paging counts only matching rows.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.biddingStrategyId BiddingStrategyId
    ,t0.biddingStrategyName BiddingStrategyName
    ,t0.biddingStrategyType BiddingStrategyType
    ,t0.targetRoas TargetRoas
    ,t0.targetCpa TargetCpa
    ,t0.bidCeiling BidCeiling
    ,t0.bidFloor BidFloor
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.targetImpressionShareLocation TargetImpressionShareLocation
    ,t0.targetImpressionShare TargetImpressionShare
FROM
    BiddingStrategy t0
WHERE
    " +
    QueryHelper.SqlExpr<BiddingStrategy>(EntityInfo.SponsoredSearch.BiddingStrategy, whereCondition, true) +
@"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            return Account.Query<BiddingStrategy>(
                sql,
                new
                {
                    limit = limit,
                    offset = offset
                })
                .ToArray();
        }
        
        /// <summary>
        /// Explicit implementations are hidden from callers holding the class type, who see the
        /// typed methods instead.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return FindById(id);
        }

        IEntity IRepository.FindByEntityId(long entityId)
        {
            return FindByEntityId(entityId);
        }

        /// <summary>
        /// A BiddingStrategy[] converts to IEntity[] by array covariance without copying, so
        /// storing a different IEntity type into the returned array throws
        /// ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            return GetAll();
        }

        IEntity[] IRepository.Get(int limit, int offset)
        {
            return Get(limit, offset);
        }
    }
}
