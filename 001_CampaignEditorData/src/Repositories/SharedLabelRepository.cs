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
    /// Repository for SharedLabel.
    /// </summary>
    public class SharedLabelRepository : RepositoryBase<SharedLabel>, ISharedLabelRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataContextProvider">An instance of IDataContextProvider to provide IDataContext instances.</param>
        /// <param name="entityStore">An instance of IEntityStore.</param>
        internal SharedLabelRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) :
            base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Find SharedLabel by id.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>An instance that has given id.</returns>
        public SharedLabel FindById(long id)
        {
            // Reads LabelEntities alone, with no join. Returns null when no row has this id.
            return this.Account.FirstOrDefault<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
WHERE
    t0.id = :id
;",
                new {
                    id = id
                }
            );
        }

        /// <summary>
        /// Find SharedLabel by ids.
        /// </summary>
        /// <param name="ids">Ids.</param>
        /// <returns>An array of SharedLabel that has given ids.</returns>
        public SharedLabel[] FindByIds(long[] ids)
        {
            // Dapper expands the ids array into a parameter list. An empty array yields an empty
            // result, and the rows are not returned in the order of ids.
            return this.Account.Query<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
WHERE
    t0.id IN :id
;",
                new {
                    id = ids
                }
            ).ToArray();
        }

        /// <summary>
        /// Find SharedLabel by id of original Label entity.
        /// </summary>
        /// <param name="entityId">Id of original Label entity.</param>
        /// <returns>An instance of SharedLabel.</returns>
        public SharedLabel FindByEntityId(long entityId)
        {
            // Matches on labelId, the id of the original Label entity. When several rows share a
            // labelId, only the first row returned is used, and that row is unspecified because
            // there is no ORDER BY.
            return this.Account.FirstOrDefault<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
WHERE
    t0.labelId = :entityId
;",
                new {
                    entityId = entityId
                }
            );
        }

        /// <summary>
        /// Get all SharedLabel instances that exist.
        /// </summary>
        /// <returns>An array of SharedLabel.</returns>
        public SharedLabel[] GetAll()
        {
            // All rows are loaded into memory in a single call.
            return this.Account.Query<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedLabel instances with paging.
        /// </summary>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedLabel.</returns>
        public SharedLabel[] Get(int limit, int offset)
        {
            // Paging runs without ORDER BY, so the same offset can return different rows on later
            // calls.
            return this.Account.Query<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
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
        /// Get all SharedLabel instances that match given conditions.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <returns>An array of SharedLabel.</returns>
        public SharedLabel[] Get(Expression<Func<SharedLabel, bool>> whereCondition)
        {
            // The filter SQL comes from QueryHelper.SqlExpr and is concatenated into the
            // statement, not bound as a parameter. Its column references must match the t0 alias.
            return this.Account.Query<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
WHERE
    " + QueryHelper.SqlExpr<SharedLabel>(Cei::SponsoredSearch.SharedLabel, whereCondition, withTypeLink: true) + @"
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedLabel instances that match given conditions with paging.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedLabel.</returns>
        public SharedLabel[] Get(Expression<Func<SharedLabel, bool>> whereCondition, int limit, int offset)
        {
            // Filtering happens before LIMIT and OFFSET. For example, with limit 50 and offset 0,
            // the query returns the first 50 matching rows in SQLite's unspecified order.
            return this.Account.Query<SharedLabel>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.labelId LabelId
    ,t0.labelName LabelName
    ,t0.labelColor LabelColor
    ,t0.labelDescription LabelDescription
    ,t0.labeledCampaign LabeledCampaign
    ,t0.labeledAdGroup LabeledAdGroup
    ,t0.labeledAdGroupAd LabeledAdGroupAd
    ,t0.labeledAdGroupCriterion LabeledAdGroupCriterion
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.dlDate DlDate
    ,t0.errorBit ErrorBit
FROM
    LabelEntities t0
WHERE
    " + QueryHelper.SqlExpr<SharedLabel>(Cei::SponsoredSearch.SharedLabel, whereCondition, withTypeLink: true) + @"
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
        /// This is the non-generic IRepository entry point. It returns null when nothing matches,
        /// the same as the typed method.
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
            // The typed array is returned through array covariance and is not copied.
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
