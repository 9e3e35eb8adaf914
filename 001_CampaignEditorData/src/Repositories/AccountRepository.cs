/*
 * Reads account rows for the data layer: each lookup runs a fixed SELECT over AccountEntities that
 * aliases every column to an Account property, binds named parameters such as :id, :limit and
 * :offset, and runs it through Account, turning multi-row results into arrays. The public methods
 * hide the base repository's members with new, and explicit IRepository members forward to them,
 * so untyped callers reach the same queries. GetHierarchical works apart from the rest: it reads
 * only id and name from Accounts through Common into a DTO.
 */
using System.Linq;

namespace CampaignEditor.Data.Repositories
{
	/// <summary>
	/// The constructor is internal, so this class is not built directly with new from elsewhere;
	/// EntityRepositories creates it lazily and hands it out as IAccountRepository.
	/// </summary>
	public class AccountRepository : RepositoryBase<Models.Entities.Account>, IAccountRepository
	{
		/// <summary>
		/// All three dependencies go straight to the base class, and this class declares no fields
		/// of its own.
		/// </summary>
		internal AccountRepository(IDataContextProvider dataContextProvider, Models.IEntityStore entityStore, Models.Services.ICodeMasterService codeMasterService) : base(dataContextProvider, entityStore, codeMasterService) { }

		/// <summary>
		/// IdからEntityプロパティが一致するレコードを検索します。
		/// 見つからない場合はnullを返します。
		/// </summary>
		public new Models.Entities.Account FindById(long id)
		{
			//@formatter:off
			//*{entity.static-queries.find-by-id}*
			#region Query

			return Account.FirstOrDefault<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
WHERE
    t0.accountId = :id
;", new {
				id = id
			});
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// Idが指定した条件に一致するレコードを配列で返します。
		/// 見つからない場合は、長さ0の配列を返します。
		/// </summary>
		public Models.Entities.Account[] FindByIds(long[] ids)
		{
			//@formatter:off
			//*{entity.static-queries.find-by-ids}*
			#region Query

			return Account.Query<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
WHERE
    t0.accountId IN :id
;", new {
				id = ids
			}).ToArray();
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// EntityIdからEntityプロパティが一致するレコードを検索します。
		/// 見つからない場合はnullを返します。
		/// </summary>
		public new Models.Entities.Account FindByEntityId(long entityId)
		{
			//@formatter:off
			//*{entity.static-queries.find-by-entity-id}*
			#region Query

			return Account.FirstOrDefault<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
WHERE
    t0.accountId = :entityId
;", new {
				entityId = entityId
			});
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// すべてのレコードを配列で返します。
		/// </summary>
		public new Models.Entities.Account[] GetAll()
		{
			//@formatter:off
			//*{entity.static-queries.get-all}*
			#region Query

			return Account.Query<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
;").ToArray();
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// 指定した条件に一致するレコードを配列で返します。
		/// 見つからない場合は、長さ0の配列を返します。
		/// </summary>
		public new Models.Entities.Account[] Get(int limit, int offset)
		{
			//@formatter:off
			//*{entity.static-queries.get.1}*
			#region Query

			return Account.Query<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new {
				limit = limit, offset = offset
			}).ToArray();
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// 指定した条件に一致するレコードを配列で返します。
		/// 見つからない場合は、長さ0の配列を返します。
		/// </summary>
		public new Models.Entities.Account[] Get(System.Linq.Expressions.Expression<System.Func<Models.Entities.Account, bool>> whereCondition)
		{
			//@formatter:off
			//*{entity.static-queries.get.2}*
			#region Query

			return Account.Query<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
WHERE
    " + Data.Queries.QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Account, whereCondition, true) + @"
;").ToArray();
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// 指定した条件に一致するレコードを配列で返します。
		/// 見つからない場合は、長さ0の配列を返します。
		/// </summary>
		public new Models.Entities.Account[] Get(System.Linq.Expressions.Expression<System.Func<Models.Entities.Account, bool>> whereCondition, int limit, int offset)
		{
			//@formatter:off
			//*{entity.static-queries.get.3}*
			#region Query

			return Account.Query<Models.Entities.Account>(@"SELECT
    t0.accountId AccountId
    ,t0.accountName AccountName
    ,t0.accountType AccountType
    ,t0.accountStatus AccountStatus
    ,t0.deliveryStatus DeliveryStatus
    ,t0.amount Amount
    ,t0.limitChargeType LimitChargeType
    ,t0.startDate StartDate
    ,t0.endDate EndDate
    ,t0.dlDate DlDate
    ,t0.status Status
    ,t0.trackingURL TrackingURL
FROM
    AccountEntities t0
WHERE
    " + Data.Queries.QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.Account, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new {
				limit = limit, offset = offset
			}).ToArray();
			#endregion
			//@formatter:on
		}

		/// <summary>
		/// The SQL for FindById and for FindByEntityId both filter on t0.accountId, so for the
		/// number 42 either call through IRepository returns the row whose accountId is 42.
		/// </summary>
		CampaignEditor.IEntity IRepository.FindById(long id) => FindById(id);
		/// <summary>
		/// Inside this class the unqualified FindByEntityId binds to the new public method, so
		/// IRepository callers run the query written in this class.
		/// </summary>
		CampaignEditor.IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);

		/// <summary>
		/// The Account[] from GetAll is returned as IEntity[] by array covariance, with no copy;
		/// storing a non-Account element into that returned array throws
		/// ArrayTypeMismatchException.
		/// </summary>
		CampaignEditor.IEntity[] IRepository.GetAll()
		{
			// Unqualified GetAll here binds to the new public method of this class, not the hidden
			// base member.
			var X = GetAll();
			return X;
		}

		/// <summary>
		/// Same covariant return as above; limit and offset go unchanged into LIMIT and OFFSET, so
		/// limit 20 with offset 40 skips 40 rows and returns up to 20, in whatever order the
		/// database gives, since the SQL has no ORDER BY.
		/// </summary>
		CampaignEditor.IEntity[] IRepository.Get(int limit, int offset)
		{
			var X = Get(limit, offset);
			return X;
		}


		#region 階層型

		/// <summary>
		/// 指定された Account の階層データを取得します。
		/// 取得データは、表示専用として扱ってください。
		/// </summary>
		public Models.Dto.HierarchicalEntity GetHierarchical(long accountId)
		{
			//*{entity.static-queries.get-hierarchical}*
			var sql = @"
SELECT
    a.accountId Id
    , a.accountName Name
FROM
    Accounts a
WHERE
    a.accountId = :AccountId;";
			// Unlike the other queries, this one reads the Accounts table rather than
			// AccountEntities, goes through Common rather than Account, and selects only the id
			// and name, aliased as Id and Name.
			return Common.First<Models.Dto.HierarchicalEntity>(sql, new { AccountId = accountId });
		}

		#endregion
	}
}
