/*
 * Reads rows of the LabelAssociations table, each pairing a labelId with a componentType and
 * componentEntityId plus campaign, ad group, ad and criterion IDs, and returns them as
 * LabelAssociations objects. No join is involved: every query selects the same fifteen columns
 * from that one table and differs only in its WHERE, LIMIT and OFFSET tail. Named placeholders are
 * bound from anonymous objects, expression conditions are spliced in as text from
 * QueryHelper.SqlExpr, and the explicit IRepository methods forward to the typed ones.
 */
using System;
using System.Linq;
using CampaignEditor;
using CampaignEditor.Data;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Models;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// <see cref="LabelAssociations" />のためのリポジトリクラスです。<see cref="RepositoryBase" />を参照ください。
    /// </summary>
    public class LabelAssociationsRepository : RepositoryBase<LabelAssociations>, ILabelAssociationsRepository
    {
        /// <summary>
        /// Only code in the same assembly can construct this repository; all three dependencies are
        /// handed to RepositoryBase unchanged.
        /// </summary>
        internal LabelAssociationsRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) : base(dataContextProvider, entityStore, codeMasterService)
        {
        }
        /// <summary>
        /// テーブルから一致するIDのレコードを取得しエンティティオブジェクトを返します。
        /// </summary>
        /// <param name="id">取得するレコードのID</param>
        /// <returns>一致したレコードのエンティティオブジェクトまたはnullを返します。</returns>
        public LabelAssociations FindById(long id) 
        {
            // The :id placeholder is bound from the anonymous object's id property, and every
            // column comes from t0 because nothing is joined.
            return Account.FirstOrDefault<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
WHERE
    t0.id = :id
;", new { id });
        }
        /// <summary>
        /// テーブルからIDを複数設定して一致したレコードの配列を取得する。
        /// </summary>
        /// <param name="ids">取得するレコードのIDの配列</param>
        /// <returns>取得したレコード</returns>
        public LabelAssociations[] FindByIds(long[] ids)
        {
            // The array is passed as the property id so that it matches the :id placeholder after
            // IN; with no ORDER BY, rows return in no guaranteed order, and a repeated ID yields
            // its row only once.
            return Account.Query<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }
        /// <summary>
        /// テーブルから一致するエンティティIDのレコードを取得しエンティティオブジェクトを返します。
        /// </summary>
        /// <param name="entityId">取得するレコードのID</param>
        /// <returns>一致したレコードのエンティティオブジェクトまたはnullを返します。</returns>
        public LabelAssociations FindByEntityId(long entityId) 
        {
            // This matches labelId, not the row's id. If rows 7 and 12 both carry labelId 40, a
            // call with 40 returns only one of them, and without ORDER BY which one is not fixed.
            return Account.FirstOrDefault<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
WHERE
    t0.labelId = :entityId
;", new { entityId });
        }
        /// <summary>
        /// テーブルからレコードを全件取得します。
        /// </summary>
        /// <returns>取得したレコード</returns>
        public LabelAssociations[] GetAll()
        {
            // The whole table is read into one array with no filter or paging, so the result grows
            // with the table.
            return Account.Query<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
;").ToArray();
        }
        /// <summary>
        /// テーブルからレコードの取得件数と開始位置を指定し値を取得します。
        /// </summary>
        /// <param name="limit">取得するレコードの件数</param>
        /// <param name="offset">取得するレコードの開始位置</param>
        /// <returns>取得したレコード</returns>
        public LabelAssociations[] Get(int limit, int offset) 
        {
            // For example, limit 20 with offset 40 skips 40 rows and returns at most 20. Without
            // ORDER BY, the order can change between calls, so pages may overlap or skip rows.
            return Account.Query<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }
        /// <summary>
        /// テーブルから引数で指定した条件で該当するレコードを取得します。
        /// </summary>
        /// <param name="whereCondition">抽出条件を知るための条件式。
        /// Func&lt;T, bool&gt;をExpression&lt;T&gt;でラップしたもの。
        /// 条件式に定義できないno mappingのカラムを指定していると例外発生。
        /// </param>
        /// <returns>取得したレコード</returns>
        public LabelAssociations[] Get(System.Linq.Expressions.Expression<Func<LabelAssociations, bool>> whereCondition) 
        {
            // The SQL text that SqlExpr builds from the LabelAssociations entity description
            // follows WHERE directly, so it must be a complete condition, and since no parameter
            // object is passed it must carry its own values.
            return Account.Query<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
WHERE
    " + QueryHelper.SqlExpr<LabelAssociations>(CampaignEditor.EntityInfo.SponsoredSearch.LabelAssociations, whereCondition, true) + @"
;").ToArray();
        }
        /// <summary>
        /// テーブルから引数で指定した条件と取得件数と開始位置で該当するレコードを取得します。
        /// </summary>
        /// <param name="whereCondition">抽出条件を知るための条件式。
        /// Func&lt;T, bool&gt;をExpression&lt;T&gt;でラップしたもの。
        /// 条件式に定義できないno mappingのカラムを指定していると例外発生。
        /// </param>
        /// <param name="limit">取得するレコードの件数</param>
        /// <param name="offset">取得するレコードの開始位置</param>
        /// <returns>取得したレコード</returns>
        public LabelAssociations[] Get(System.Linq.Expressions.Expression<Func<LabelAssociations, bool>> whereCondition, int limit, int offset) 
        {
            // Filtering happens before paging, so offset counts only the rows that match; only
            // limit and offset are bound as parameters.
            return Account.Query<LabelAssociations>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.componentType ComponentType
    ,t0.componentEntityId ComponentEntityId
    ,t0.labelId LabelId
    ,t0.shape Shape
    ,t0.status Status
    ,t0.errorBit ErrorBit
    ,t0.dlDate DlDate
    ,t0.reflectedDate ReflectedDate
    ,t0.labelNames LabelNames
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t0.adId AdId
    ,t0.criterionId CriterionId
FROM
    LabelAssociations t0
WHERE
    " + QueryHelper.SqlExpr<LabelAssociations>(CampaignEditor.EntityInfo.SponsoredSearch.LabelAssociations, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }
        /// <summary>
        /// Each IRepository member forwards to the typed method of the same name, so callers using
        /// IEntity see exactly the same queries.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            return FindById(id);
        }
        IEntity IRepository.FindByEntityId(long entityId)
        {
            return FindByEntityId(entityId);
        }
        IEntity[] IRepository.GetAll()
        {
            // The LabelAssociations[] reaches the caller as IEntity[] through array covariance;
            // writing a different IEntity type into it throws ArrayTypeMismatchException.
            var result = GetAll();
            return result;
        }
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Forwards limit and offset unchanged, with the same unordered paging as the typed
            // overload.
            var result = Get(limit, offset);
            return result;
        }
    }
}
