/*
 * Reads campaign criteria from CampaignCriterionEntities and creates new ones from a list of
 * sources. Each read joins every criterion row to its campaign and ad group, so the result also
 * carries their names. The read methods share one column list and the same joins, differ only in
 * WHERE and paging, and pass the text and parameters to the inherited Account member. Add takes
 * the other path: it builds new CampaignCriterion objects in memory with a fixed starting state
 * and hands them to the inherited EntityStore. The explicit IRepository members forward to the
 * typed readers.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Linq;
using System.Collections.Generic;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// CampaignName and AdGroupName are filled only on reads, from the joined tables; Add does not
    /// set them.
    /// </summary>
    public class CampaignCriterionRepository : RepositoryBase<CampaignCriterion>, ICampaignCriterionRepository
    {
        /// <summary>
        /// イニシャライザ
        /// </summary>
        /// <param name="dataContextProvider"></param>
        /// <param name="entityStore"></param>
        /// <param name="codeMasterService"></param>
        internal CampaignCriterionRepository(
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
        public CampaignCriterion FindById(long id)
        {
            // LEFT JOIN keeps a criterion even when no campaign or ad group row matches, and the
            // name columns then come back as SQL NULL. If more than one row in a joined table
            // shares the key, the criterion row is repeated once per match.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    t0.id = :id
;";
            // Binds :id to the t0 row key; if a join repeats the row, only the first copy returned
            // becomes the result.
            return Account.FirstOrDefault<CampaignCriterion>(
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
        public CampaignCriterion[] FindByIds(long[] ids)
        {
            // Same columns and joins as FindById; only the WHERE clause changes, to a membership
            // test on the t0 row key.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    t0.id IN :id
;";
            // Ids with no row are absent, so the array can be shorter than ids, and a duplicated
            // join match can make it longer.
            return Account.Query<CampaignCriterion>(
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
        public CampaignCriterion FindByEntityId(long entityId)
        {
            // Filters on criterionId, the criterion's own identifier, not on the local row key id.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    t0.criterionId = :entityId
;";
            // With no matching criterionId, the caller gets FirstOrDefault's default.
            return Account.FirstOrDefault<CampaignCriterion>(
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
        public CampaignCriterion[] GetAll()
        {
            // Reads the whole criterion table, with both joins, in a single query.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
;";
            // ToArray runs the query and materializes every row before returning.
            return Account.Query<CampaignCriterion>(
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
        public CampaignCriterion[] Get(int limit, int offset)
        {
            // Paging applies after the joins, so a criterion that a join repeats takes up more
            // than one slot of limit. For example, a criterion with two matching ad group rows
            // uses 2 of limit 50.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // limit and offset are bound as parameters, not spliced into the text.
            return Account.Query<CampaignCriterion>(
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
        public CampaignCriterion[] Get(System.Linq.Expressions.Expression<System.Func<CampaignCriterion, bool>> whereCondition)
        {
            // The fragment from QueryHelper.SqlExpr, built from the predicate and the
            // CampaignCriterion entity metadata, is spliced after WHERE in a query that also has
            // t1 and t2 aliases in scope.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    " +
    QueryHelper.SqlExpr<CampaignCriterion>(EntityInfo.SponsoredSearch.CampaignCriterion, whereCondition, true) +
@"
;";
            // No parameter object is passed, because the predicate's values are already part of
            // the SQL text.
            return Account.Query<CampaignCriterion>(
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
        public CampaignCriterion[] Get(System.Linq.Expressions.Expression<System.Func<CampaignCriterion, bool>> whereCondition, int limit, int offset)
        {
            // The filter sits before LIMIT and OFFSET, so only matching joined rows are counted
            // for paging.
            var sql =
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.criterionId CriterionId
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionUse CriterionUse
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
FROM
    CampaignCriterionEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    " +
    QueryHelper.SqlExpr<CampaignCriterion>(EntityInfo.SponsoredSearch.CampaignCriterion, whereCondition, true) +
@"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
            // Only limit and offset travel as parameters; the filter is already in the text.
            return Account.Query<CampaignCriterion>(
                sql,
                new
                {
                    limit = limit,
                    offset = offset
                })
                .ToArray();
        }
        
        /// <summary>
        /// These forwarders let code that works through IRepository reach the typed readers and
        /// receive IEntity results.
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
        /// A CampaignCriterion[] becomes IEntity[] by array covariance without a copy, so storing a
        /// different IEntity type into it throws ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            return GetAll();
        }

        IEntity[] IRepository.Get(int limit, int offset)
        {
            return Get(limit, offset);
        }

        /// <summary>
        /// Builds one new CampaignCriterion per source and passes the sequence, along with the
        /// CampaignCriterion entity metadata, to EntityStore.Add, returning its result. Select is
        /// lazy, so the objects are built only when EntityStore.Add enumerates them. A null sources
        /// throws ArgumentNullException at the Select call. A null value fails only when the first
        /// element is built, and an empty sources builds nothing.
        /// </summary>
        public IEnumerable<long> Add(IEnumerable<CampaignCriterionSource> sources, CampaignCriterionCreateValue value)
        {
            // Every new criterion starts as Use, Added, New and NoError, and the single Matchtype
            // from value applies to all of them. Text comes from the source's Word, and Id,
            // CriterionId and DlDate are not assigned here.
            return EntityStore
                .Add(
                    sources
                        .Select(
                            val =>
                            new CampaignCriterion()
                            {
                                AccountId = val.AccountId,
                                CampaignId = val.CampaignId,
                                AdGroupId = val.AdGroupId,
                                CriterionUse = CampaignCriterionUse.Use,
                                Text = val.Word,
                                Matchtype = value.Matchtype,
                                Shape = EntityShape.Added,
                                Status = EntityStatus.New,
                                ErrorBit = ErrorBit.NoError
                            }),
                    EntityInfo.SponsoredSearch.CampaignCriterion);
        }
    }
}
