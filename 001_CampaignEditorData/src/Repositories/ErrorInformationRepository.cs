/*
 * Reads rows of the ErrorInfomation table as ErrorInformation entities through the Account
 * connection inherited from RepositoryBase. Dapper fills each entity property from the column
 * aliased to its name. Every method runs its own SELECT over the same eighteen columns, changing
 * only the WHERE, LIMIT and OFFSET parts, and no state is kept between calls. Results come back as
 * one entity or as an array built with ToArray. The explicit IRepository members at the end send
 * untyped callers to the typed queries.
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
    /// Serves both the typed IErrorInformationRepository contract and the untyped IRepository one.
    /// A column added to the table reaches the entity only once it is added to all seven SELECT
    /// lists.
    /// </summary>
    public class ErrorInformationRepository:
        RepositoryBase<ErrorInformation>, IErrorInformationRepository
    {
        /// <summary>
        /// Internal, so only this assembly or a friend assembly can build one; all three
        /// dependencies go straight to RepositoryBase.
        /// </summary>
        internal ErrorInformationRepository(
            IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService
        )
            : base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <inheritdoc />
        public ErrorInformation FindById(long id)
        {
            // The id is bound as the named parameter :id rather than written into the SQL text;
            // with no match, the result is whatever Account.FirstOrDefault gives for an empty
            // result.
            return Account.FirstOrDefault<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
WHERE
    t0.id = :id
;", new { id });
        }

        /// <inheritdoc />
        public ErrorInformation[] FindByIds(long[] ids)
        {
            // The whole array is bound as the single parameter id, which Dapper expands as a list
            // for the IN clause; rows come back in database order, not in the order of ids.
            return Account.Query<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }

        /// <inheritdoc />
        public ErrorInformation FindByEntityId(long entityId)
        {
            // Filters on t0.id just as FindById does, so for this entity both lookups return the
            // same row for the same number.
            return Account.FirstOrDefault<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
WHERE
    t0.id = :entityId
;", new { entityId });
        }

        /// <inheritdoc />
        public ErrorInformation[] GetAll()
        {
            // Loads every row of the table in one round trip, with no filter or paging.
            return Account.Query<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
;").ToArray();
        }

        /// <inheritdoc />
        public ErrorInformation[] Get(int limit, int offset)
        {
            // There is no ORDER BY, so the query fixes no row order across pages. For example,
            // limit 50 with offset 100 asks for the third page of fifty in whatever order the
            // database returns.
            return Account.Query<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <inheritdoc />
        public ErrorInformation[] Get(
            System.Linq.Expressions.Expression<System.Func<ErrorInformation, bool>> whereCondition
        )
        {
            // The WHERE body is SQL text that QueryHelper.SqlExpr builds from the expression and
            // the ErrorInformation entity-type code. It is concatenated into the statement, not
            // bound as a parameter.
            return Account.Query<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
WHERE
    " + QueryHelper.SqlExpr<ErrorInformation>((EntityType)EntityInfo.SponsoredSearch.ErrorInformation, whereCondition, true)
+ @"
;").ToArray();
        }

        /// <inheritdoc />
        public ErrorInformation[] Get(
            System.Linq.Expressions.Expression<System.Func<ErrorInformation, bool>> whereCondition, int limit, int offset
        )
        {
            // The spliced condition filters first, and the bound :limit and :offset then page over
            // the matching rows only.
            return Account.Query<ErrorInformation>(@"SELECT
    t0.id Id
    ,t0.component Component
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
    ,t0.colName ColName
    ,t0.errorText ErrorText
    ,t0.feedItemId FeedItemId
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.operationNo OperationNo
    ,t0.componentRowId ComponentRowId
    ,t0.errorBit ErrorBit
    ,t0.targetListId TargetListId
    ,t0.feedFolderId FeedFolderId
    ,t0.sharedListId SharedListId
FROM
    ErrorInfomation t0
WHERE
    " + QueryHelper.SqlExpr<ErrorInformation>((EntityType)EntityInfo.SponsoredSearch.ErrorInformation, whereCondition, true)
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
            // Forwards to the typed FindById and returns the ErrorInformation as IEntity.
            return FindById(id);
        }

        /// <inheritdoc />
        IEntity IRepository.FindByEntityId(long entityId)
        {
            // Forwards to the typed FindByEntityId, which here also matches on id.
            return FindByEntityId(entityId);
        }

        /// <inheritdoc />
        IEntity[] IRepository.GetAll()
        {
            // Returns ErrorInformation[] as IEntity[] through array covariance, so storing a
            // different IEntity type into the returned array throws ArrayTypeMismatchException.
            return GetAll();
        }

        /// <inheritdoc />
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Same covariant array return as GetAll, applied to one page.
            return Get(limit, offset);
        }
    }
}
