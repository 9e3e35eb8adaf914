/*
 * Reads page feed target rows from the PageFeedAssociations table. Each row is joined by LEFT JOIN
 * to CampaignEntities and AdGroupEntities, so the campaign and ad group names come back beside the
 * row's own columns. Every query runs through the base class's Account member, with values bound
 * as named parameters taken from anonymous objects. The lookups differ only in their WHERE, LIMIT
 * and OFFSET parts. The column list and joins are repeated in each query, so adding or renaming a
 * column means editing all six queries. The explicit IRepository members at the end route untyped
 * interface calls to the typed methods.
 */
using CampaignEditor.Data;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Typed repository for PageFeedTarget that also meets the untyped IRepository contract,
    /// through the explicit members in the IRepository region.
    /// </summary>
    public class PageFeedTargetRepository
    : RepositoryBase<PageFeedTarget>, IPageFeedTargetRepository
    {

        /// <summary>
        /// The constructor is internal, so only code in this assembly can build the repository; the
        /// three services are handed unchanged to RepositoryBase.
        /// </summary>
        internal PageFeedTargetRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
        : base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <summary>
        /// Matches on t0.id, the primary key, so at most one PageFeedAssociations row qualifies.
        /// Because the joins are LEFT JOINs, a row whose campaignId or adGroupId has no match is
        /// still returned, with CampaignName or AdGroupName null. A LEFT JOIN yields one row per
        /// match, so a repeated campaignId in CampaignEntities would repeat the row, and
        /// FirstOrDefault then takes the first.
        /// </summary>
        public PageFeedTarget FindById(long id)
        {
            // PRIMARY KEY で検索
            return Account.FirstOrDefault<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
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
;",
                new
                {
                    id,
                }
            );
        }

        /// <summary>
        /// Binds the whole ids array to the single :id parameter of the IN list. Rows come back in
        /// the order the database yields them, not in the order of ids. An id with no row is simply
        /// absent from the array, so the result can be shorter than ids.
        /// </summary>
        public PageFeedTarget[] FindByIds(long[] ids)
        {
            // PRIMARY KEY で検索
            return Account.Query<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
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
;",
                new
                {
                    id = ids,
                }
            ).ToArray();
        }

        /// <summary>
        /// Matches t0.criterionId rather than t0.id, so entityId here is the criterion identifier.
        /// If several rows share that criterionId, FirstOrDefault keeps only the first one the
        /// database returns.
        /// </summary>
        public PageFeedTarget FindByEntityId(long entityId)
        {
            // ENTITY_ID で検索
            return Account.FirstOrDefault<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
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
;",
                new
                {
                    entityId,
                }
            );
        }

        public PageFeedTarget[] GetAll()
        {
            // There is no WHERE clause, so every PageFeedAssociations row, with its joined names,
            // is read into one array.
            return Account.Query<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
;").ToArray();
        }

        public PageFeedTarget[] Get(int limit, int offset)
        {
            // Skips offset rows and returns up to limit rows; for example, limit 50 with offset
            // 100 yields rows 101 to 150. The query has no ORDER BY, so the database's row order
            // decides which rows those are from call to call.
            return Account.Query<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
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
;",
                new
                {
                    limit,
                    offset,
                }).ToArray();
        }

        public PageFeedTarget[] Get(Expression<Func<PageFeedTarget, bool>> whereCondition)
        {
            // whereCondition is translated by QueryHelper.SqlExpr for the PageFeedTarget entity
            // type, and the text is spliced directly after WHERE, so the translation must be a
            // complete predicate. No parameter object is passed, so any value the condition
            // compares against has to arrive inside that SQL text.
            return Account.Query<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.PageFeedTarget, whereCondition, true) + @"
;"
            ).ToArray();
        }

        public PageFeedTarget[] Get(Expression<Func<PageFeedTarget, bool>> whereCondition, int limit, int offset)
        {
            // Applies the same translated filter as the one-argument overload, then LIMIT and
            // OFFSET. The parameter object holds only limit and offset, so the translated
            // condition cannot lean on any other named parameter.
            return Account.Query<PageFeedTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.criterionId CriterionId
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.userStatus UserStatus
    ,t0.maxCpc MaxCpc
    ,t0.operand1 Operand1
    ,t0.argument1 Argument1
    ,t0.operand2 Operand2
    ,t0.argument2 Argument2
    ,t0.operand3 Operand3
    ,t0.argument3 Argument3
    ,t0.criterionTrackId CriterionTrackId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.PageFeedTarget, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new
                {
                    limit,
                    offset,
                }).ToArray();
        }

        #region IRepository

        /// <summary>
        /// Hands the typed lookup to callers that hold only IRepository; a PageFeedTarget converts
        /// implicitly to IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id) => FindById(id);

        IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);

        /// <summary>
        /// The typed array is returned as IEntity[] through array covariance, so storing a
        /// different IEntity type into it throws ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll() => (PageFeedTarget[])GetAll();

        /// <summary>
        /// The paged form passes limit and offset through unchanged and uses the same covariant
        /// array conversion as GetAll.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset) => (PageFeedTarget[])Get(limit, offset);

        #endregion IRepository

    }
}
