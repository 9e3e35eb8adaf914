/*
 * Reads FeedAssociations rows as entities through the Account connection inherited from
 * RepositoryBase. Dapper fills each property from the column aliased to its name. Each method runs
 * its own SELECT over the same fifteen columns, differing only in its WHERE, LIMIT and OFFSET
 * clauses, and no state is kept between calls. Lookups by id, by feed item, by expression and by
 * page return one entity or an array built with ToArray. The explicit IRepository members forward
 * untyped callers to these typed queries.
 */
using System;
using System.Linq;

using Dapper;

using CampaignEditor.Data;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// A new column on the FeedAssociations table reaches the entity only once it is added to all
    /// seven SELECT lists here.
    /// </summary>
    public class FeedAssociationsRepository:
        RepositoryBase<FeedAssociations>, IFeedAssociationsRepository
    {
        /// <summary>
        /// Internal constructor; all three dependencies are handed unchanged to RepositoryBase.
        /// </summary>
        internal FeedAssociationsRepository(
            IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService
        )
            : base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <inheritdoc />
        public FeedAssociations FindById(long id)
        {
            // Matches the primary id through the bound :id parameter.
            return Account.FirstOrDefault<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
WHERE
    t0.id = :id
;", new { id });
        }

        /// <inheritdoc />
        public FeedAssociations[] FindByIds(long[] ids)
        {
            // The ids array is bound as one list parameter that Dapper expands for IN. Rows return
            // in database order, and duplicate ids in the array do not duplicate rows.
            return Account.Query<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }

        /// <inheritdoc />
        public FeedAssociations FindByEntityId(long entityId)
        {
            // Unlike FindById, this compares the entity id with feedItemId. When several
            // associations point at the same feed item, Account.FirstOrDefault yields just one;
            // the expression overload of Get returns them all.
            return Account.FirstOrDefault<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
WHERE
    t0.feedItemId = :entityId
;", new { entityId });
        }

        /// <inheritdoc />
        public FeedAssociations[] GetAll()
        {
            // Loads the whole table in a single query.
            return Account.Query<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
;").ToArray();
        }

        /// <inheritdoc />
        public FeedAssociations[] Get(int limit, int offset)
        {
            // There is no ORDER BY, so row order across pages rests on the database. For example,
            // limit 20 with offset 40 asks for rows 41 to 60 of that order.
            return Account.Query<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <inheritdoc />
        public FeedAssociations[] Get(
            System.Linq.Expressions.Expression<System.Func<FeedAssociations, bool>> whereCondition
        )
        {
            // The condition is SQL text that QueryHelper.SqlExpr produces from the expression and
            // the FeedAssociations entity-type code. It is spliced into the statement rather than
            // bound as a parameter.
            return Account.Query<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
WHERE
    " + QueryHelper.SqlExpr<FeedAssociations>((EntityType)EntityInfo.SponsoredSearch.FeedAssociations, whereCondition, true)
+ @"
;").ToArray();
        }

        /// <inheritdoc />
        public FeedAssociations[] Get(
            System.Linq.Expressions.Expression<System.Func<FeedAssociations, bool>> whereCondition, int limit, int offset
        )
        {
            // Filtering happens before LIMIT and OFFSET, which stay bound parameters, so a page
            // counts only matching rows.
            return Account.Query<FeedAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.feedItemId FeedItemId
    ,t0.componentType ComponentType
    ,t0.placeholderType PlaceholderType
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.errorBit ErrorBit
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
WHERE
    " + QueryHelper.SqlExpr<FeedAssociations>((EntityType)EntityInfo.SponsoredSearch.FeedAssociations, whereCondition, true)
+ @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <inheritdoc />
        IEntity IRepository.FindById(long id)
        {
            // Forwards to the typed id lookup and returns the result as IEntity.
            return FindById(id);
        }

        /// <inheritdoc />
        IEntity IRepository.FindByEntityId(long entityId)
        {
            // Untyped callers also get the feedItemId lookup, not the primary-id one.
            return FindByEntityId(entityId);
        }

        /// <inheritdoc />
        IEntity[] IRepository.GetAll()
        {
            // Array covariance turns FeedAssociations[] into IEntity[], so writing another IEntity
            // type into it throws ArrayTypeMismatchException.
            return GetAll();
        }

        /// <inheritdoc />
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Same covariant array return as GetAll, for one page.
            return Get(limit, offset);
        }
    }
}
