/*
 * Loads retargeting-list records from the database through the inherited Account connection and
 * returns them as RetargetingList objects. Every query uses the same column list, with aliases
 * that equal the property names so Dapper can map each column to a property. Each query also
 * left-joins the campaign and ad-group tables to fill in their track ids. The public methods look
 * up a record by id, by a set of ids or by target-list id, or list records with optional paging
 * and a filter expression. The explicit IRepository members pass their calls on to those typed
 * methods.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models;
using CampaignEditor.Models.Services;
using Dapper;

namespace CampaignEditor.Data.Repositories
{
	/// <summary>
	/// Inherits the Account connection and the shared services from RepositoryBase and adds the
	/// typed queries for retargeting lists.
	/// </summary>
	public class RetargetingListRepository : RepositoryBase<RetargetingList>, IRetargetingListRepository
	{
		/// <summary>
		/// Being internal, only code in this assembly can create the repository; the three
		/// dependencies are passed unchanged to the base constructor.
		/// </summary>
		internal RetargetingListRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
			: base(dataContextProvider, entityStore, codeMasterService)
		{
		}
		
		/// <summary>
		/// Matches on the table's own id column, unlike FindByEntityId, which matches on
		/// targetListId.
		/// </summary>
		public RetargetingList FindById(Int64 id)
		{
			// Because both joins are LEFT JOINs, a list whose campaign or ad group has no row is
			// still returned, with CampaignTrackId or AdGroupTrackId left null. If a joined table
			// held two rows for one campaignId, the list would come back twice and FirstOrDefault
			// would keep only the first.
			return Account.FirstOrDefault<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
WHERE
    t0.id = :id
;", new
			{
				id = id
			});
		}
		
		/// <summary>
		/// Fetches many records at once by their own id values.
		/// </summary>
		public RetargetingList[] FindByIds(Int64[] ids)
		{
			// The whole ids array is bound to :id for the IN clause, so one round trip serves
			// every id, and ids that match no row simply do not appear in the result. Each record
			// appears in the result set once, so the result can be shorter than the input, and its
			// order need not follow the input order.
			return Account.Query<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
WHERE
    t0.id IN :id
;", new
			{
				id = ids
			}).ToArray();
		}
		
		/// <summary>
		/// Looks up by the targetListId column rather than the row id. For example,
		/// FindByEntityId(500) returns the row whose targetListId is 500, whatever that row's id
		/// is.
		/// </summary>
		public RetargetingList FindByEntityId(Int64 entityId)
		{
			// The SELECT and joins are the same as in FindById; only the WHERE column differs, so
			// a column added to one query has to be added to every query in this class.
			return Account.FirstOrDefault<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
WHERE
    t0.targetListId = :entityId
;", new
			{
				entityId = entityId
			});
		}
		
		/// <summary>
		/// Reads every retargeting-list row with no filter or limit.
		/// </summary>
		public RetargetingList[] GetAll()
		{
			// ToArray runs the query to completion, so the result is a complete array and does not
			// depend on the connection after the call returns.
			return Account.Query<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
;").ToArray();
		}
		
		/// <summary>
		/// Returns one page of records, using limit as the page size and offset as the number of
		/// rows to skip. For example, limit 50 and offset 100 yields up to 50 rows, starting at the
		/// 101st.
		/// </summary>
		public RetargetingList[] Get(Int32 limit, Int32 offset)
		{
			// The query has no ORDER BY, so the rows that fall on a given page follow whatever
			// order the database returns them in.
			return Account.Query<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
LIMIT 
    :limit 
OFFSET 
    :offset
;", new
			{
				limit = limit,
				offset = offset
			}).ToArray();
		}
		
		/// <summary>
		/// Filters by a LINQ predicate that QueryHelper.SqlExpr turns into SQL text.
		/// </summary>
		public RetargetingList[] Get(Expression<Func<RetargetingList, bool>> whereCondition)
		{
			// The generated condition is joined straight into the WHERE clause and no parameter
			// object is passed, so every value in the predicate has to end up inside the generated
			// text. The predicate refers to RetargetingList properties, and SqlExpr is handed the
			// RetargetingList entity info so it can produce the matching SQL.
			return Account.Query<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.RetargetingList, whereCondition, true) + @"
;").ToArray();
		}
		
		/// <summary>
		/// Combines the predicate filter with LIMIT/OFFSET paging.
		/// </summary>
		public RetargetingList[] Get(Expression<Func<RetargetingList, bool>> whereCondition, Int32 limit, Int32 offset)
		{
			// Only limit and offset are bound as parameters; the WHERE text is built the same way
			// as in the unpaged overload, and the filter is applied before the page is cut.
			return Account.Query<RetargetingList>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.agreeDate AgreeDate
    ,t0.reviewStatus ReviewStatus
    ,t0.reviewRequestDate ReviewRequestDate
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.targetListId TargetListId
    ,t0.targetListType TargetListType
    ,t0.targetListName TargetListName
    ,t0.targetListDescription TargetListDescription
    ,t0.reachStorageStatus ReachStorageStatus
    ,t0.reachStorageSpan ReachStorageSpan
    ,t0.reach Reach
    ,t0.rulesCombinations RulesCombinations
    ,t0.snippet Snippet
    ,t0.isAllVisitor IsAllVisitor
    ,t0.isDateSpecific IsDateSpecific
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t2.campaignTrackId CampaignTrackId
    ,t3.adGroupTrackId AdGroupTrackId
    ,t0.targetListTrackId TargetListTrackId
    ,t0.owner Owner
    ,t0.closingReason ClosingReason
FROM
    RetargetingListEntities t0
LEFT JOIN
    CampaignEntities t2
ON
    t0.campaignId = t2.campaignId
LEFT JOIN
    AdGroupEntities t3
ON
    t0.adGroupId = t3.adGroupId
WHERE
    " + QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.RetargetingList, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new
			{
				limit = limit,
				offset = offset
			}).ToArray();
		}
		
		/// <summary>
		/// Lets callers that only know IRepository reach the typed lookup; the RetargetingList
		/// result is returned as IEntity.
		/// </summary>
		IEntity IRepository.FindById(Int64 id)
		{
			// Calls the public typed overload, so both entry points run the same query.
			return FindById(id);
		}
		
		/// <summary>
		/// Passes on to the typed lookup by targetListId.
		/// </summary>
		IEntity IRepository.FindByEntityId(Int64 entityId)
		{
			// A RetargetingList result converts to IEntity implicitly, so no cast is needed.
			return FindByEntityId(entityId);
		}
		
		/// <summary>
		/// Returns the typed array under its base element type.
		/// </summary>
		IEntity[] IRepository.GetAll()
		{
			// Calling GetAll here binds to the public typed method, not to this explicit member,
			// so there is no recursion.
			var __result__ = GetAll();
			// Array covariance lets RetargetingList[] be returned as IEntity[] without a copy, so
			// storing a non-RetargetingList element into this array throws
			// ArrayTypeMismatchException.
			return __result__;
		}
		
		/// <summary>
		/// Non-generic paging entry point for IRepository callers.
		/// </summary>
		IEntity[] IRepository.Get(Int32 limit, Int32 offset)
		{
			// Passes limit and offset unchanged to the typed paging overload.
			var __result__ = Get(limit, offset);
			// As with GetAll, the same RetargetingList[] object is returned through covariance
			// rather than a new IEntity array.
			return __result__;
		}
	}
}
