/*
 * Reads rows of the SQLite table FeedItemAdCustomizer and maps them onto FeedItemAdCustomizer
 * entities. Every query selects the same column list, aliasing each column to the property name it
 * fills, and the queries differ only in their WHERE, LIMIT and OFFSET parts: lookup by id, by a
 * list of ids, by feedItemId, a full scan, a page, a translated LINQ predicate, or a predicate
 * plus a page. Single values travel in a string-keyed dictionary whose keys match the colon
 * placeholders in the SQL, while predicates become SQL text through QueryHelper.SqlExpr. Every
 * query goes through the Account member inherited from RepositoryBase, and the explicit
 * IRepository members at the end forward to the typed methods, so callers holding the non-generic
 * interface get the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.EntityInfo;
using CampaignEditor;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data.Repositories
{
	/// <summary>
	/// エンティティ <c>FeedItemAdCustomizer</c> へのデータアクセスの機能を提供するクラスです。
	/// </summary>
	public class FeedItemAdCustomizerRepository : RepositoryBase<FeedItemAdCustomizer>, IFeedItemAdCustomizerRepository
	{
		/// <summary>
		/// Internal, so only code inside this assembly, or one granted access to its internals, can
		/// build the repository. The three dependencies go to RepositoryBase unchanged; this class
		/// declares no fields of its own, so all connection and lookup state lives in the base
		/// class and its Account member.
		/// </summary>
		internal FeedItemAdCustomizerRepository(
			IDataContextProvider dataContextProvider,
			IEntityStore entityStore,
			ICodeMasterService codeMasterService
		)
			: base(dataContextProvider, entityStore, codeMasterService)
		{
		}

		/// <summary>
		/// 指定した ID の <c>FeedItemAdCustomizer</c> エンティティを取得します。
		/// </summary>
		/// <param name="id">エンティティの ID を指定します。</param>
		/// <returns>
		/// 指定した ID の <c>FeedItemAdCustomizer</c> エンティティが取得できた場合はそのエンティティを返します。それ以外の場合は null を返します。
		/// </returns>
		public FeedItemAdCustomizer FindById(long id)
		{
			// Each call builds its own dictionary, so the bound values belong to this query alone
			// and are not shared between calls.
			var parameters = new Dictionary<string, object>();
			// The key is written without the colon and pairs with the :id placeholder in the WHERE
			// clause below. Renaming either side alone leaves the placeholder without a value, so
			// the key and the SQL text must change together.
			parameters.Add("id", id);
			// Matches the id column exactly and returns through FirstOrDefault, which yields one
			// entity or null when no row has this id, as the doc comment states. The alias after
			// each column, for example feedAttributeValue3Default FeedAttributeValue3Default, is
			// what lets rows fill properties by name. A new table column therefore needs an
			// aliased entry here and in every other query of this class, all of which repeat the
			// same list.
			return this.Account.FirstOrDefault<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
WHERE
    t0.id = :id
;", parameters);
		}

		/// <summary>
		/// 指定した ID の <c>FeedItemAdCustomizer</c> エンティティを取得します。
		/// </summary>
		/// <param name="ids">エンティティの ID を指定します。</param>
		/// <returns>
		/// 指定した ID の <c>FeedItemAdCustomizer</c> エンティティが取得できたときはそのエンティティを、それ以外のときは空の配列を返します。
		/// </returns>
		public FeedItemAdCustomizer[] FindByIds(long[] ids)
		{
			// As in FindById, each call gets its own dictionary, but here the stored value is the
			// whole long array rather than a single number.
			var parameters = new Dictionary<string, object>();
			// The array goes in under the single name id, and the IN :id clause below consumes it
			// as a list of values. The method does no null or length check of its own, so whatever
			// array the caller passes is handed on as it stands.
			parameters.Add("id", ids);
			// IN tests membership, so each matching row comes back once however often its id is
			// repeated: ids {7, 3, 7} return the row with id 3 and the row with id 7, neither
			// twice. No ORDER BY is given, so the array follows the order SQLite returns the rows,
			// not the order of ids; callers that need to pair results with inputs should match on
			// Id.
			return this.Account.Query<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
WHERE
    t0.id IN :id
;", parameters).ToArray();
		}

		/// <summary>
		/// 指定したエンティティ ID の <c>FeedItemAdCustomizer</c> エンティティを取得します。
		/// </summary>
		/// <param name="entityId">フィードアイテムIDを指定します。</param>
		/// <returns>
		/// 指定したエンティティ ID の <c>FeedItemAdCustomizer</c> エンティティが取得できた場合はそのエンティティを返します。それ以外の場合は null を返します。
		/// </returns>
		public FeedItemAdCustomizer FindByEntityId(long entityId)
		{
			// Each call again builds its own dictionary, here holding only the entityId value for
			// the placeholder below.
			var parameters = new Dictionary<string, object>();
			// The key entityId pairs with :entityId. Its value is compared with the feedItemId
			// column, not with id, so here an entity ID means the feed item's ID, as the parameter
			// doc says.
			parameters.Add("entityId", entityId);
			// Because the match is on feedItemId rather than id, nothing in this query limits it
			// to one row; if several rows carry the same feedItemId, FirstOrDefault keeps a single
			// one in the order SQLite returns them, and it yields null when the feed item has no
			// row. To get every row of one feed item, use Get with a predicate on FeedItemId.
			return this.Account.FirstOrDefault<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
WHERE
    t0.feedItemId = :entityId
;", parameters);
		}

		/// <summary>
		/// <c>FeedItemAdCustomizer</c> エンティティを全件取得します。
		/// </summary>
		/// <returns><c>FeedItemAdCustomizer</c> エンティティを全件取得します。</returns>
		public FeedItemAdCustomizer[] GetAll()
		{
			// No WHERE and no parameters: the whole table is read and copied into one array by
			// ToArray, so memory use grows with the row count. Get(limit, offset) reads the same
			// rows in slices. An empty table yields an empty array.
			return this.Account.Query<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
;").ToArray();
		}

		/// <summary>
		/// 指定した取得数、オフセットによって <c>FeedItemAdCustomizer</c> エンティティを取得します。
		/// </summary>
		/// <param name="limit">取得する件数を指定します。</param>
		/// <param name="offset">取得を開始するオフセットを指定します。</param>
		/// <returns>
		/// 指定した取得数、オフセットによって <c>FeedItemAdCustomizer</c> エンティティを取得します。該当するデータが存在しない場合は、空の配列を返します。
		/// </returns>
		public FeedItemAdCustomizer[] Get(int limit, int offset)
		{
			// The paging values are bound as named parameters instead of being written into the
			// SQL text.
			var parameters = new Dictionary<string, object>();
			// Pairs with :limit, the largest number of rows returned. In SQLite a LIMIT of 0
			// returns no rows, so the method then gives an empty array, and a negative LIMIT means
			// no upper bound.
			parameters.Add("limit", limit);
			// Pairs with :offset, the number of rows skipped before the first one returned.
			// Example: limit 50 and offset 100 skip the first 100 rows and return rows 101 to 150,
			// or fewer when the table ends sooner; an offset past the end gives an empty array.
			parameters.Add("offset", offset);
			// Same column list as GetAll, followed by LIMIT and OFFSET. No ORDER BY is given, so
			// offsets count positions in the order SQLite returns rows, not id values: offset 100
			// does not mean ids above 100.
			return this.Account.Query<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", parameters).ToArray();
		}

		/// <summary>
		/// 指定した条件を満たす <c>FeedItemAdCustomizer</c> エンティティを取得します。
		/// </summary>
		/// <param name="whereCondition">検索条件を指定します。</param>
		/// <returns>
		/// 指定した条件を満たす <c>FeedItemAdCustomizer</c> エンティティが取得できたときはそのエンティティを、該当するデータが存在しない場合は、空の配列を返します。
		/// </returns>
		public FeedItemAdCustomizer[] Get(Expression<Func<FeedItemAdCustomizer, bool>> whereCondition)
		{
			// The predicate is translated by QueryHelper.SqlExpr into SQL text and concatenated
			// directly after WHERE, so this overload binds no parameters dictionary. The entity
			// type passed along with the expression is
			// EntityInfo.SponsoredSearch.FeedItemAdCustomizer cast to EntityType; what the final
			// true argument does is decided inside QueryHelper. The translated text sits between
			// WHERE and the closing semicolon, so it must form one complete boolean condition, and
			// the property names in the expression must line up with the aliased columns above.
			return this.Account.Query<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
WHERE
    " + QueryHelper.SqlExpr<FeedItemAdCustomizer>((EntityType)EntityInfo.SponsoredSearch.FeedItemAdCustomizer, whereCondition, true) + @"
;").ToArray();
		}

		/// <summary>
		/// 指定した条件を満たす <c>FeedItemAdCustomizer</c> エンティティを、指定した取得数、オフセットによって取得します。
		/// </summary>
		/// <param name="whereCondition">検索条件を指定します。</param>
		/// <param name="limit">取得する件数を指定します。</param>
		/// <param name="offset">取得を開始するオフセットを指定します。</param>
		/// <returns>
		/// 指定した条件を満たす <c>FeedItemAdCustomizer</c> エンティティを、指定した取得数、オフセットによって取得します。該当するデータが存在しない場合は、空の配列を返します。
		/// </returns>
		public FeedItemAdCustomizer[] Get(Expression<Func<FeedItemAdCustomizer, bool>> whereCondition, int limit, int offset)
		{
			// Paging values again travel as named parameters, while the condition reaches the SQL
			// as text from SqlExpr.
			var parameters = new Dictionary<string, object>();
			// Pairs with :limit and follows the same rules as in Get(limit, offset): 0 returns an
			// empty array and a negative value removes the upper bound.
			parameters.Add("limit", limit);
			// Pairs with :offset, which counts rows only after the WHERE filter has run. Example:
			// if the condition matches 30 rows, limit 20 and offset 20 return the last 10 of them,
			// and offset 40 returns an empty array.
			parameters.Add("offset", offset);
			// Joins the two previous overloads: the same SqlExpr translation fills the WHERE
			// clause, and LIMIT and OFFSET follow it, so filtering happens before paging. The
			// clause order WHERE, LIMIT, OFFSET is required by SQLite syntax, and since no ORDER
			// BY is given, the pages follow the order SQLite returns the matching rows.
			return this.Account.Query<FeedItemAdCustomizer>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.feedFolderId FeedFolderId
    ,t0.feedItemId FeedItemId
    ,t0.approvalStatus ApprovalStatus
    ,t0.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.feedAttributeId1 FeedAttributeId1
    ,t0.feedAttributeValue1 FeedAttributeValue1
    ,t0.feedAttributeValue1Default FeedAttributeValue1Default
    ,t0.feedAttributeId2 FeedAttributeId2
    ,t0.feedAttributeValue2 FeedAttributeValue2
    ,t0.feedAttributeValue2Default FeedAttributeValue2Default
    ,t0.feedAttributeId3 FeedAttributeId3
    ,t0.feedAttributeValue3 FeedAttributeValue3
    ,t0.feedAttributeValue3Default FeedAttributeValue3Default
    ,t0.feedAttributeId4 FeedAttributeId4
    ,t0.feedAttributeValue4 FeedAttributeValue4
    ,t0.feedAttributeValue4Default FeedAttributeValue4Default
    ,t0.feedAttributeId5 FeedAttributeId5
    ,t0.feedAttributeValue5 FeedAttributeValue5
    ,t0.feedAttributeValue5Default FeedAttributeValue5Default
    ,t0.feedAttributeId6 FeedAttributeId6
    ,t0.feedAttributeValue6 FeedAttributeValue6
    ,t0.feedAttributeValue6Default FeedAttributeValue6Default
    ,t0.feedAttributeId7 FeedAttributeId7
    ,t0.feedAttributeValue7 FeedAttributeValue7
    ,t0.feedAttributeValue7Default FeedAttributeValue7Default
    ,t0.feedAttributeId8 FeedAttributeId8
    ,t0.feedAttributeValue8 FeedAttributeValue8
    ,t0.feedAttributeValue8Default FeedAttributeValue8Default
    ,t0.feedAttributeId9 FeedAttributeId9
    ,t0.feedAttributeValue9 FeedAttributeValue9
    ,t0.feedAttributeValue9Default FeedAttributeValue9Default
    ,t0.feedAttributeId10 FeedAttributeId10
    ,t0.feedAttributeValue10 FeedAttributeValue10
    ,t0.feedAttributeValue10Default FeedAttributeValue10Default
    ,t0.feedAttributeId11 FeedAttributeId11
    ,t0.feedAttributeValue11 FeedAttributeValue11
    ,t0.feedAttributeValue11Default FeedAttributeValue11Default
    ,t0.feedAttributeId12 FeedAttributeId12
    ,t0.feedAttributeValue12 FeedAttributeValue12
    ,t0.feedAttributeValue12Default FeedAttributeValue12Default
    ,t0.feedAttributeId13 FeedAttributeId13
    ,t0.feedAttributeValue13 FeedAttributeValue13
    ,t0.feedAttributeValue13Default FeedAttributeValue13Default
    ,t0.feedAttributeId14 FeedAttributeId14
    ,t0.feedAttributeValue14 FeedAttributeValue14
    ,t0.feedAttributeValue14Default FeedAttributeValue14Default
    ,t0.feedAttributeId15 FeedAttributeId15
    ,t0.feedAttributeValue15 FeedAttributeValue15
    ,t0.feedAttributeValue15Default FeedAttributeValue15Default
    ,t0.feedAttributeId16 FeedAttributeId16
    ,t0.feedAttributeValue16 FeedAttributeValue16
    ,t0.feedAttributeValue16Default FeedAttributeValue16Default
    ,t0.feedAttributeId17 FeedAttributeId17
    ,t0.feedAttributeValue17 FeedAttributeValue17
    ,t0.feedAttributeValue17Default FeedAttributeValue17Default
    ,t0.feedAttributeId18 FeedAttributeId18
    ,t0.feedAttributeValue18 FeedAttributeValue18
    ,t0.feedAttributeValue18Default FeedAttributeValue18Default
    ,t0.feedAttributeId19 FeedAttributeId19
    ,t0.feedAttributeValue19 FeedAttributeValue19
    ,t0.feedAttributeValue19Default FeedAttributeValue19Default
    ,t0.feedAttributeId20 FeedAttributeId20
    ,t0.feedAttributeValue20 FeedAttributeValue20
    ,t0.feedAttributeValue20Default FeedAttributeValue20Default
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.scheduling Scheduling
    ,t0.targetingCampaignId TargetingCampaignId
    ,t0.targetingAdGroupId TargetingAdGroupId
    ,t0.targetingKeywordId TargetingKeywordId
    ,t0.targetingKeywordText TargetingKeywordText
    ,t0.matchType MatchType
    ,t0.shape Shape
    ,t0.status Status
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.dlStartDate DlStartDate
    ,t0.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t0.feedItemTrackId FeedItemTrackId
FROM
    FeedItemAdCustomizer t0
WHERE
    " + QueryHelper.SqlExpr<FeedItemAdCustomizer>((EntityType)EntityInfo.SponsoredSearch.FeedItemAdCustomizer, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", parameters).ToArray();
		}

		/// <summary>
		/// Explicit IRepository member, reachable only through a reference typed as that interface;
		/// it returns the typed entity as IEntity.
		/// </summary>
		IEntity IRepository.FindById(long id)
		{
			// Forwards to the public typed FindById, so both entry points run one query and give
			// the same null when no row has the id.
			return this.FindById(id);
		}

		/// <summary>
		/// Explicit IRepository member for lookup by entity ID; like the typed method, it matches
		/// feedItemId rather than id.
		/// </summary>
		IEntity IRepository.FindByEntityId(long entityId)
		{
			// Forwards to the typed FindByEntityId, keeping the same single-row result and null
			// when the feed item has no row.
			return this.FindByEntityId(entityId);
		}

		/// <summary>
		/// Explicit IRepository member returning every row as the interface's non-generic element
		/// type.
		/// </summary>
		IEntity[] IRepository.GetAll()
		{
			// The local holds a FeedItemAdCustomizer array built by the typed GetAll, which reads
			// the whole table.
			var result = this.GetAll();
			// The array is returned as IEntity[] through array covariance, so no copy is made;
			// storing an IEntity of any other class into the returned array throws
			// ArrayTypeMismatchException at run time.
			return result;
		}

		/// <summary>
		/// Explicit IRepository member for paged reads, taking limit and offset with the same
		/// meaning as the typed overload.
		/// </summary>
		IEntity[] IRepository.Get(int limit, int offset)
		{
			// Calls the typed Get(limit, offset), so both entry points share one paging query and
			// its handling of zero, negative and out-of-range values.
			var result = this.Get(limit, offset);
			// Returned through the same array covariance as in GetAll above: the caller receives
			// the very FeedItemAdCustomizer array, typed as IEntity[], and writing a different
			// IEntity type into it fails at run time.
			return result;
		}
	}
}
