/*
 * Reads retargeting list association rows from the RetargetingListAssociations table, joined by
 * LEFT JOIN to CampaignEntities, AdGroupEntities and RetargetingListEntities. Besides the
 * association's own columns, each row carries the campaign and ad group names and a set of list
 * attributes from RetargetingListEntities, such as its name, type, description, reach, storage
 * settings and date range. Every query runs through the base class's Account member, with values
 * bound as named parameters from anonymous objects. The six queries share one column list and join
 * chain and differ only in WHERE, LIMIT and OFFSET, so a column change must be repeated in each.
 * The explicit IRepository members forward untyped calls to the typed methods.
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
    /// Typed repository for RetargetingListAssociations that also meets the untyped IRepository
    /// contract, through the explicit members in the IRepository region.
    /// </summary>
    public class RetargetingListAssociationsRepository
    : RepositoryBase<RetargetingListAssociations>, IRetargetingListAssociationsRepository
    {

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the repository;
        /// all three services go unchanged to RepositoryBase.
        /// </summary>
        internal RetargetingListAssociationsRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
        : base(dataContextProvider, entityStore, codeMasterService)
        {

        }

        /// <summary>
        /// Matches on t0.id, the primary key. The three LEFT JOINs never drop the association row:
        /// when targetListId has no match in RetargetingListEntities, the row still comes back with
        /// TargetListName, Reach, StartDate and every other t3 column null. The same holds for
        /// CampaignName and AdGroupName when their joins find nothing.
        /// </summary>
        public RetargetingListAssociations FindById(long id)
        {
            // PRIMARY KEY で検索
            return Account.FirstOrDefault<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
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
        /// Binds the ids array as the one :id parameter of the IN list. Results follow the
        /// database's row order rather than the order of ids, and ids with no row are left out, so
        /// the array can be shorter than the input.
        /// </summary>
        public RetargetingListAssociations[] FindByIds(long[] ids)
        {
            // PRIMARY KEY で検索
            return Account.Query<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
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
        /// Filters on t0.id, exactly as FindById does, so entityId is compared with the
        /// association's primary key. For the same number, this returns the row FindById would.
        /// </summary>
        public RetargetingListAssociations FindByEntityId(long entityId)
        {
            // ENTITY_ID で検索
            return Account.FirstOrDefault<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
WHERE
    t0.id = :entityId
;",
                new
                {
                    entityId,
                }
            );
        }

        public RetargetingListAssociations[] GetAll()
        {
            // There is no WHERE clause, so the whole RetargetingListAssociations table, with every
            // joined column, is read into one array.
            return Account.Query<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
;").ToArray();
        }

        public RetargetingListAssociations[] Get(int limit, int offset)
        {
            // LIMIT and OFFSET page through the joined rows; for example, limit 20 with offset 40
            // skips 40 rows and returns up to the next 20. With no ORDER BY, the database's row
            // order fixes which rows land on each page.
            return Account.Query<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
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

        public RetargetingListAssociations[] Get(Expression<Func<RetargetingListAssociations, bool>> whereCondition)
        {
            // The expression is translated by QueryHelper.SqlExpr for the
            // RetargetingListAssociations entity type and placed verbatim after WHERE, so the
            // translated text alone must form a full predicate. No parameter object accompanies
            // this query, so every compared value must be written into that text.
            return Account.Query<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.RetargetingListAssociations, whereCondition, true) + @"
;"
            ).ToArray();
        }

        public RetargetingListAssociations[] Get(Expression<Func<RetargetingListAssociations, bool>> whereCondition, int limit, int offset)
        {
            // Applies the same filter translation as the one-argument overload, followed by LIMIT
            // and OFFSET. Only limit and offset are bound as parameters, so the condition text
            // cannot refer to other named parameters.
            return Account.Query<RetargetingListAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.adGroupId AdGroupId
    ,t2.adGroupName AdGroupName
    ,t0.targetListId TargetListId
    ,t3.targetListName TargetListName
    ,t0.componentType ComponentType
    ,t0.excluded Excluded
    ,t0.bidMultiplier BidMultiplier
    ,t0.targetAll TargetAll
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.owner Owner
    ,t0.retargetingTrackId RetargetingTrackId
    ,t3.closingReason ClosingReason
    ,t3.reachStorageStatus ReachStorageStatus
    ,t3.reachStorageSpan ReachStorageSpan
    ,t3.rulesCombinations RulesCombinations
    ,t3.reach Reach
    ,t3.targetListType TargetListType
    ,t3.targetListDescription TargetListDescription
    ,t3.isDateSpecific IsDateSpecific
    ,t3.startDate StartDate
    ,t3.endDate EndDate
FROM
    RetargetingListAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    RetargetingListEntities t3
ON
    t0.targetListId = t3.targetListId
WHERE
    " + QueryHelper.SqlExpr((EntityType)EntityInfo.SponsoredSearch.RetargetingListAssociations, whereCondition, true) + @"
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
        /// Lets callers holding only IRepository reach the typed primary-key lookup; the entity
        /// converts implicitly to IEntity.
        /// </summary>
        IEntity IRepository.FindById(long id) => FindById(id);

        /// <summary>
        /// Forwards to the typed FindByEntityId, so the interface call also compares against t0.id.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);

        /// <summary>
        /// The typed array reaches the caller as IEntity[] by array covariance, so writing an
        /// IEntity of another type into it throws ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll() => (RetargetingListAssociations[])GetAll();

        /// <summary>
        /// The paged call passes limit and offset straight through and returns its array through
        /// the same covariant conversion as GetAll.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset) => (RetargetingListAssociations[])Get(limit, offset);

        #endregion IRepository

    }
}
