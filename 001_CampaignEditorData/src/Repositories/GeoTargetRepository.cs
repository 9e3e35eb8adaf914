/*
 * Reads campaign targeting rows from CampaignTargetEntities and returns them as GeoTarget objects,
 * each carrying its campaign's name and track ID taken from CampaignEntities through a LEFT JOIN.
 * Every query repeats the same column list and join and differs only in its WHERE, LIMIT and
 * OFFSET tail. Plain values go in as named :placeholders bound from anonymous objects, while the
 * expression overloads splice a condition built by QueryHelper.SqlExpr into the SQL text. All
 * queries run through the inherited Account member, and the explicit IRepository methods at the
 * end forward to the typed ones so that callers holding only IEntity get the same rows.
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
    /// <see cref="GeoTarget" />のためのリポジトリクラスです。<see cref="RepositoryBase" />を参照ください。
    /// </summary>
    public class GeoTargetRepository : RepositoryBase<GeoTarget>, IGeoTargetRepository
    {
        /// <summary>
        /// Only code in the same assembly can construct this repository; the three dependencies go
        /// straight to RepositoryBase and nothing is kept in this class.
        /// </summary>
        internal GeoTargetRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) : base(dataContextProvider, entityStore, codeMasterService)
        {
        }
        /// <summary>
        /// テーブルから一致するIDのレコードを取得しエンティティオブジェクトを返します。
        /// </summary>
        /// <param name="id">取得するレコードのID</param>
        /// <returns>一致したレコードのエンティティオブジェクトまたはnullを返します。</returns>
        public GeoTarget FindById(long id) 
        {
            // The LEFT JOIN keeps a target row even when no CampaignEntities row has its
            // campaignId, in which case CampaignName and CampaignTrackId come back NULL while the
            // t0 columns are still filled. The :id placeholder is bound from the anonymous
            // object's id property, so the property name and the placeholder have to match.
            return Account.FirstOrDefault<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    t0.id = :id
;", new { id });
        }
        /// <summary>
        /// テーブルからIDを複数設定して一致したレコードの配列を取得する。
        /// </summary>
        /// <param name="ids">取得するレコードのIDの配列</param>
        /// <returns>取得したレコード</returns>
        public GeoTarget[] FindByIds(long[] ids)
        {
            // The array is passed under the property name id so that it matches the :id
            // placeholder after IN. There is no ORDER BY, so rows come back in no guaranteed
            // order, not necessarily in the order of ids, and an ID repeated in ids still yields
            // its row once because IN matches each row at most once.
            return Account.Query<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }
        /// <summary>
        /// テーブルから一致するエンティティIDのレコードを取得しエンティティオブジェクトを返します。
        /// </summary>
        /// <param name="entityId">取得するレコードのID</param>
        /// <returns>一致したレコードのエンティティオブジェクトまたはnullを返します。</returns>
        public GeoTarget FindByEntityId(long entityId) 
        {
            // This filters on targetId, not on the row's own id. If rows 5 and 9 both have
            // targetId 300, a call with 300 returns only one of them, and with no ORDER BY which
            // one is not fixed.
            return Account.FirstOrDefault<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    t0.targetId = :entityId
;", new { entityId });
        }
        /// <summary>
        /// テーブルからレコードを全件取得します。
        /// </summary>
        /// <returns>取得したレコード</returns>
        public GeoTarget[] GetAll()
        {
            // There is no WHERE and no paging, so every row of CampaignTargetEntities is read and
            // held in one array, and memory grows with the table; Get(limit, offset) reads the
            // same rows in slices.
            return Account.Query<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
;").ToArray();
        }
        /// <summary>
        /// テーブルからレコードの取得件数と開始位置を指定し値を取得します。
        /// </summary>
        /// <param name="limit">取得するレコードの件数</param>
        /// <param name="offset">取得するレコードの開始位置</param>
        /// <returns>取得したレコード</returns>
        public GeoTarget[] Get(int limit, int offset) 
        {
            // Limit and offset are bound as parameters: for example, limit 50 with offset 100
            // skips 100 rows and returns at most the next 50. With no ORDER BY the database may
            // order rows differently between calls, so consecutive pages are not guaranteed to be
            // disjoint or to cover every row.
            return Account.Query<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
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
        public GeoTarget[] Get(System.Linq.Expressions.Expression<Func<GeoTarget, bool>> whereCondition) 
        {
            // QueryHelper.SqlExpr turns the expression into SQL text using the GeoTarget entity
            // description, and that text is placed directly after WHERE, so it must form a
            // complete boolean condition. This call passes no parameter object, so the fragment
            // has to carry its own values.
            return Account.Query<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    " + QueryHelper.SqlExpr<GeoTarget>(CampaignEditor.EntityInfo.SponsoredSearch.GeoTarget, whereCondition, true) + @"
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
        public GeoTarget[] Get(System.Linq.Expressions.Expression<Func<GeoTarget, bool>> whereCondition, int limit, int offset) 
        {
            // The generated condition is spliced in as text while limit and offset are bound as
            // :limit and :offset. Paging applies after filtering, so offset counts only the
            // matching rows.
            return Account.Query<GeoTarget>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endHour EndHour
    ,t0.endMinute EndMinute
    ,t0.excluded Excluded
    ,t0.provinceCode ProvinceCode
    ,t0.networkCoverageType NetworkCoverageType
    ,t0.platformName PlatformName
    ,t0.bidMultiplier BidMultiplier
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.deleteFlag DeleteFlag
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t0.targetingStatus TargetingStatus
    ,t0.mutateFlg MutateFlg
    ,t0.responseTargetId ResponseTargetId
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
FROM
    CampaignTargetEntities t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
WHERE
    " + QueryHelper.SqlExpr<GeoTarget>(CampaignEditor.EntityInfo.SponsoredSearch.GeoTarget, whereCondition, true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }
        /// <summary>
        /// The explicit IRepository members let code that knows only IEntity reach this repository;
        /// each one forwards to the typed method of the same name, so changing a typed query also
        /// changes what these return.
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
            // The GeoTarget[] is returned as IEntity[] through array covariance, so the array
            // keeps its runtime type, and storing any other kind of IEntity into it throws
            // ArrayTypeMismatchException.
            var result = GetAll();
            return result;
        }
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Forwards in the same way as GetAll; limit and offset pass through unchanged and
            // follow the paging rules of the typed overload.
            var result = Get(limit, offset);
            return result;
        }
    }
}
