/*
 * Reads rows of the CampaignEntitiesStatus table back as CampaignEntitiesStatus objects through
 * the Account query object inherited from RepositoryBase. Each method sends the same twelve-column
 * SELECT and changes only the filter and the paging clauses. Values travel in an anonymous object
 * whose property names match the colon-prefixed placeholders in the SQL. The expression overloads
 * turn a predicate into SQL text through QueryHelper.SqlExpr, and the non-generic IRepository
 * members forward to the typed methods, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using CampaignEditor;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;

using CampaignEditor.Data.Queries;


namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Every column is aliased to the matching property name, so a column added to the table must
    /// also be added to each of the seven SELECT lists to be read.
    /// </summary>
    public class CampaignEntitiesStatusRepository : RepositoryBase<CampaignEntitiesStatus>, ICampaignEntitiesStatusRepository
    {
        /// <summary>
        /// Being internal, the repository can only be built inside this assembly; all three
        /// services go straight to RepositoryBase and nothing is kept here.
        /// </summary>
        internal CampaignEntitiesStatusRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        public CampaignEntitiesStatus FindById(long id)
        {
            // Filters on the table's own id column and passes the result of FirstOrDefault through
            // unchanged when no row matches.
            return Account.FirstOrDefault<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
WHERE
    t0.id = :id
;",
 new { id = id });
        }

        public CampaignEntitiesStatus[] FindByIds(long[] ids)
        {
            // The whole ids array is bound to the single :id placeholder after IN, so how an empty
            // or large array becomes SQL depends on the Account query layer.
            return Account.Query<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
WHERE
    t0.id IN :id
;",
 new { id = ids }).ToArray();
        }

        public CampaignEntitiesStatus FindByEntityId(long entityId)
        {
            // Here the "entity id" is matched against campaignId, not id, so this finds the status
            // row that belongs to one campaign; if several rows share that campaignId, only the
            // first one returned is kept.
            return Account.FirstOrDefault<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
WHERE
    t0.campaignId = :entityId
;",
 new { entityId = entityId });
        }

        public CampaignEntitiesStatus[] GetAll()
        {
            // Has no WHERE or LIMIT, so the whole table is loaded into one array.
            return Account.Query<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
;").ToArray();
        }

        public CampaignEntitiesStatus[] Get(int limit, int offset)
        {
            // The query has no ORDER BY, so which rows fall on a given page depends on the order
            // the database returns them in; for example, limit 50 and offset 100 asks for the
            // third block of 50 rows in that order.
            return Account.Query<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
LIMIT 
    :limit 
OFFSET 
    :offset
;",
 new { limit = limit, offset = offset }).ToArray();
        }

        public CampaignEntitiesStatus[] Get(Expression<Func<CampaignEntitiesStatus, bool>> whereCondition)
        {
            // The predicate is turned into SQL text and spliced directly after WHERE, so it must
            // become a complete boolean condition over the t0 alias; no parameter object is sent
            // with this query.
            return Account.Query<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.CampaignEntitiesStatus, whereCondition, true) + @"
;").ToArray();
        }

        public CampaignEntitiesStatus[] Get(Expression<Func<CampaignEntitiesStatus, bool>> whereCondition, int limit, int offset)
        {
            // Combines the spliced predicate with bound :limit and :offset, so only the paging
            // values go through parameters.
            return Account.Query<CampaignEntitiesStatus>(
@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdGroupStatus BelongsAdGroupStatus
    ,t0.belongsCampaignCriterionStatus BelongsCampaignCriterionStatus
    ,t0.belongsCampaignTargetStatus BelongsCampaignTargetStatus
    ,t0.belongsCampaignAdOptionStatus BelongsCampaignAdOptionStatus
    ,t0.lowerAdGroupCount LowerAdGroupCount
    ,t0.lowerCampaignCriterionCount LowerCampaignCriterionCount
    ,t0.lowerCampaignTargetCount LowerCampaignTargetCount
    ,t0.lowerCampaignAdOptionCount LowerCampaignAdOptionCount
FROM
    CampaignEntitiesStatus t0
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.CampaignEntitiesStatus, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;",
 new { limit = limit, offset = offset }).ToArray();
        }

        /// <summary>
        /// The non-generic interface members hand back the typed results as IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id) { return FindById(id); }
        IEntity IRepository.FindByEntityId(long entityId) { return FindByEntityId(entityId); }
        /// <summary>
        /// Array covariance lets CampaignEntitiesStatus[] be returned as IEntity[] without copying;
        /// the array keeps its real element type, so storing any other IEntity in it throws
        /// ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll() { return GetAll(); }
        /// <summary>
        /// The expression-based Get overloads have no counterpart here and stay reachable only
        /// through the typed class.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset) { return Get(limit, offset); }
    }
}
