/*
 * Reads rows of the AdGroupEntitiesStatus table into entity objects through Dapper: by row id, by
 * a set of row ids, by ad group id, all rows, one page, or the rows matching a LINQ condition.
 * Each method builds a complete SELECT over the same thirteen columns, runs it through the Account
 * member, and turns the rows into an entity or an array. No method here writes to the table. The
 * explicit IRepository members forward to the typed methods, so generic callers run the same
 * queries and get the results typed as IEntity.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using CampaignEditor.Models.Services;
using CampaignEditor.Models;
using CampaignEditor.Data.Queries;
using CampaignEditor.EntityInfo;

namespace CampaignEditor.Data.Repositories{
    /// <summary>
    /// Every query lists its columns explicitly, so a new column on the entity must be added to
    /// each of the seven SELECT strings before it will be filled.
    /// </summary>
    public class AdGroupEntitiesStatusRepository : RepositoryBase<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>, IAdGroupEntitiesStatusRepository
	{

		#region コンストラクタ

		/// <summary>
		/// The constructor is internal, so only code in this assembly can create the repository; it
		/// passes all three dependencies straight to the base class.
		/// </summary>
		internal AdGroupEntitiesStatusRepository(CampaignEditor.Data.IDataContextProvider dataContextProvider, CampaignEditor.Models.IEntityStore entityStore, CampaignEditor.Models.Services.ICodeMasterService codeMasterService) : base (dataContextProvider, entityStore, codeMasterService)
		{
		}

		#endregion


#region FindById,FindByIds

		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus FindById(long id)
		{
			

			// Each column is aliased to the entity property of the same name, so Dapper can map
			// every column onto that property by name.
			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
WHERE
    t0.id = :id
;";
			
			var parameters = new{id = id};
			// The anonymous object's property name id must match the :id placeholder, because
			// Dapper binds parameters by name.
			return Account.FirstOrDefault<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString, parameters);
			
		}

		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus[] FindByIds(long[] ids)
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
WHERE
    t0.id IN :id
;";
					// The whole array is bound to the single :id placeholder and is expected to be
					// expanded into the IN list. Rows come back in database order, not in the
					// order of ids.
					var parameters = new{id = ids};
			return Account.Query<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString, parameters).ToArray();
			
		}

#endregion

#region FindByEntityId

		/// <summary>
		/// The filter is on adGroupId, not on the row id. If several rows share one ad group, only
		/// the first row the database returns is used, and with no ORDER BY that row is not fixed.
		/// </summary>
		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus FindByEntityId(long entityId)
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
WHERE
    t0.adGroupId = :entityId
;";
			
			var parameters = new{entityId = entityId};
			return Account.FirstOrDefault<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString, parameters);
			
		}

		#endregion

#region Get
		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus[] GetAll()
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
;";
			
			// Every row is read and materialized into memory at once, so the cost grows with the
			// table size.
			return Account.Query<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString).ToArray();
		}

		/// <summary>
		/// With no ORDER BY, a page depends on the database's row order. For example, limit 50 and
		/// offset 100 skips 100 rows and returns at most the next 50, so rows can shift between
		/// pages as data changes.
		/// </summary>
		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus[] Get(int limit, int offset)
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
LIMIT 
    :limit 
OFFSET 
    :offset
;";
			
			var parameters = new{limit = limit, offset = offset};
			return Account.Query<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString, parameters).ToArray();
		}

		/// <summary>
		/// QueryHelper.SqlExpr turns the expression into SQL text that is placed directly after
		/// WHERE. The call passes no parameter object, so the condition's values must already be
		/// inside that text.
		/// </summary>
		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus[] Get(Expression<Func<CampaignEditor.Models.Entities.AdGroupEntitiesStatus, bool>> whereCondition)
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
WHERE
    " + QueryHelper.SqlExpr((CampaignEditor.EntityType)EntityInfo.SponsoredSearch.AdGroupEntitiesStatus, whereCondition, true) + @"
;";
			
			
			return Account.Query<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString).ToArray();
		}

		/// <summary>
		/// Combines the spliced condition text with bound limit and offset values; the same
		/// ordering caveat as the paged Get applies.
		/// </summary>
		public CampaignEditor.Models.Entities.AdGroupEntitiesStatus[] Get(Expression<Func<CampaignEditor.Models.Entities.AdGroupEntitiesStatus, bool>> whereCondition, int limit, int offset)
		{
			

			string queryString = @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.maxStatus MaxStatus
    ,t0.belongsAdStatus BelongsAdStatus
    ,t0.belongsCriterionStatus BelongsCriterionStatus
    ,t0.belongsAdGroupAdOptionStatus BelongsAdGroupAdOptionStatus
    ,t0.lowerAdCount LowerAdCount
    ,t0.lowerCriterionCount LowerCriterionCount
    ,t0.lowerAdGroupAdOptionCount LowerAdGroupAdOptionCount
    ,t0.belongsAdGroupAdTargetStatus BelongsAdGroupAdTargetStatus
    ,t0.lowerAdGroupAdTargetCount LowerAdGroupAdTargetCount
FROM
    AdGroupEntitiesStatus t0
WHERE
    " + QueryHelper.SqlExpr((CampaignEditor.EntityType)EntityInfo.SponsoredSearch.AdGroupEntitiesStatus, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;";
			
			var parameters = new{limit = limit, offset = offset};
			return Account.Query<CampaignEditor.Models.Entities.AdGroupEntitiesStatus>(queryString, parameters).ToArray();
		}



		#endregion


        #region IRepository members

        /// <summary>
        /// These explicit members are reached only through an IRepository reference and return
        /// exactly what the typed overloads return.
        /// </summary>
        CampaignEditor.IEntity IRepository.FindById(long id)
        {
            var e = this.FindById(id);
            return e;
        }
        CampaignEditor.IEntity IRepository.FindByEntityId(long entityId)
        {
            var e = this.FindByEntityId(entityId);
            return e;
        }

        /// <summary>
        /// The array is returned through array covariance as the same object, not a copy. Storing
        /// an IEntity of another type into it therefore throws ArrayTypeMismatchException.
        /// </summary>
        CampaignEditor.IEntity[] IRepository.GetAll()
        {
            var entites = this.GetAll();
            return entites;
        }

        CampaignEditor.IEntity[] IRepository.Get(int limit, int offset)
        {
            var entites = this.Get(limit, offset);
            return entites;
        }
        #endregion
	}
}
