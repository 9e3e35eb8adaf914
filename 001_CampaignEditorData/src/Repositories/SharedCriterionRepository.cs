using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Data.Queries;
using Cei = CampaignEditor.EntityInfo;
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Data.SQLite;
using Dapper;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Repository for SharedCriterion.
    /// </summary>
    public class SharedCriterionRepository : RepositoryBase<SharedCriterion>, ISharedCriterionRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataContextProvider">An instance of IDataContextProvider to provide IDataContext instances.</param>
        /// <param name="entityStore">An instance of IEntityStore.</param>
        internal SharedCriterionRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) :
            base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Find SharedCriterion by id.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>An instance that has given id.</returns>
        public SharedCriterion FindById(long id)
        {
            // Returns null when no row matches, because FirstOrDefault maps zero rows to the
            // default of a reference type. The LEFT JOIN keeps the criterion even when its shared
            // list has no row in AccountSharedEntities, and SharedListName is then null.
            return this.Account.FirstOrDefault<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.id = :id
;",
                new {
                    id = id
                }
            );
        }

        /// <summary>
        /// Find SharedCriterion by ids.
        /// </summary>
        /// <param name="ids">Ids.</param>
        /// <returns>An array of SharedCriterion that has given ids.</returns>
        public SharedCriterion[] FindByIds(long[] ids)
        {
            // Dapper expands "IN :id" into one parameter per array element, so a large ids array
            // makes a long statement. For an empty array Dapper emits a clause that matches
            // nothing, and the result is an empty array rather than an error.
            return this.Account.Query<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.id IN :id
;",
                new {
                    id = ids
                }
            ).ToArray();
        }

        /// <summary>
        /// Find SharedCriterion by id of original Criterion entity.
        /// </summary>
        /// <param name="entityId">Id of original Criterion entity.</param>
        /// <returns>An instance of SharedCriterion.</returns>
        public SharedCriterion FindByEntityId(long entityId)
        {
            // Matches on criterionId, the id of the original Criterion entity, not on the local id
            // column. If several rows share one criterionId, only the first one SQLite returns is
            // given back. No ORDER BY is applied, so which row that is depends on SQLite.
            return this.Account.FirstOrDefault<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    t0.criterionId = :entityId
;",
                new {
                    entityId = entityId
                }
            );
        }

        /// <summary>
        /// Get all SharedCriterion instances that exist.
        /// </summary>
        /// <returns>An array of SharedCriterion.</returns>
        public SharedCriterion[] GetAll()
        {
            // Reads every row into memory at once because ToArray materializes the result. For
            // large accounts, the paged overload keeps memory bounded.
            return this.Account.Query<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedCriterion instances with paging.
        /// </summary>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedCriterion.</returns>
        public SharedCriterion[] Get(int limit, int offset)
        {
            // There is no ORDER BY, so SQLite does not guarantee a stable row order between calls.
            // Pages may then overlap or skip rows if the data changes. As an example, limit 100
            // and offset 200 return rows 201 to 300 of whatever order SQLite uses. In SQLite a
            // negative limit means no limit.
            return this.Account.Query<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new {
                    limit = limit, offset = offset
                }
            ).ToArray();
        }

        /// <summary>
        /// Get all SharedCriterion instances that match given conditions.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <returns>An array of SharedCriterion.</returns>
        public SharedCriterion[] Get(Expression<Func<SharedCriterion, bool>> whereCondition)
        {
            // The WHERE text is built by QueryHelper.SqlExpr from the expression and spliced
            // directly into the SQL. Only the limit and offset values are bound as parameters.
            // SqlExpr must therefore emit columns qualified as t0 (or t2 for the join) so that
            // they resolve against these aliases.
            return this.Account.Query<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    " + QueryHelper.SqlExpr<SharedCriterion>(Cei::SponsoredSearch.SharedCriterion, whereCondition, withTypeLink: true) + @"
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedCriterion instances that match given conditions with paging.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedCriterion.</returns>
        public SharedCriterion[] Get(Expression<Func<SharedCriterion, bool>> whereCondition, int limit, int offset)
        {
            // This applies the same filter as the unpaged overload, with LIMIT and OFFSET added
            // after it. Rows are filtered first and then paged. Because there is no ORDER BY, page
            // contents are not stable across calls.
            return this.Account.Query<SharedCriterion>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.sharedListId SharedListId
    ,t2.sharedListName SharedListName
    ,t0.criterionId CriterionId
    ,t0.text Text
    ,t0.matchtype Matchtype
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
FROM
    SharedCriterionEntities t0
LEFT JOIN
    AccountSharedEntities t2
ON
    t0.sharedListId = t2.sharedListId
WHERE
    " + QueryHelper.SqlExpr<SharedCriterion>(Cei::SponsoredSearch.SharedCriterion, whereCondition, withTypeLink: true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new {
                    limit = limit, offset = offset
                }
            ).ToArray();
        }

        /// <summary>
        /// The explicit IRepository members let callers that hold only the non-generic interface
        /// reach the typed queries. They return the same results, typed as IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return this.FindById(id);
        }

        IEntity IRepository.FindByEntityId(long entityId)
        {
            return this.FindByEntityId(entityId);
        }

        IEntity[] IRepository.GetAll()
        {
            // Array covariance lets a SharedCriterion[] be used as an IEntity[] without copying.
            // Storing a non-SharedCriterion element into it would throw
            // ArrayTypeMismatchException.
            IEntity[] entities = this.GetAll();
            return entities;
        }

        IEntity[] IRepository.Get(int limit, int offset)
        {
            IEntity[] entities = this.Get(limit, offset);
            return entities;
        }
    }
}
