/*
 * Reads day-of-week and time-range targeting rows from CampaignTargetEntities through the
 * inherited Account member and maps them onto DayOfTheWeekTimeZone with Dapper by column alias.
 * Every query selects the same twenty-nine columns and LEFT JOINs CampaignEntities only to add the
 * campaign name and campaign track id. The public methods differ only in filter and paging: row
 * id, id list, target id, no filter, LIMIT/OFFSET, or a lambda converted by QueryHelper. The
 * explicit IRepository members forward to these typed methods, so untyped callers receive the same
 * rows.
 */
using System;
using System.Linq;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using Dapper;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories {
    /// <summary>
    /// 曜日指定 ターゲット情報をアクセスする機能を提供します。
    /// </summary>
    public class DayOfTheWeekTimeZoneRepository : RepositoryBase<DayOfTheWeekTimeZone>, IDayOfTheWeekTimeZoneRepository {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the repository.
        /// All three dependencies are handed unchanged to RepositoryBase, which supplies the data
        /// access used below.
        /// </summary>
        internal DayOfTheWeekTimeZoneRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService) { }

        /// <summary>
        /// 指定したIDのデータを返します。
        /// </summary>
        /// <param name="id">取得する対象を識別するID</param>
        /// <returns>取得対象</returns>
        public DayOfTheWeekTimeZone FindById(long id) {
            // No query in this class filters on targetType or deleteFlag, unless a lambda
            // condition does. Rows of any target type, and rows whose DeleteFlag is set, come
            // back, and callers must check those fields themselves. Start and end arrive both as a
            // time column and as separate hour and minute columns, mapped as stored with no
            // cross-check between them. CampaignName and CampaignTrackId stay null when no
            // campaign row matches the LEFT JOIN.
            return this.Account.FirstOrDefault<DayOfTheWeekTimeZone>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
        /// 複数の識別IDを渡して取得します。
        /// </summary>
        /// <param name="ids">曜日指定 ターゲットの識別ID配列</param>
        /// <returns>曜日指定 ターゲット</returns>
        public DayOfTheWeekTimeZone[] FindByIds(long[] ids) {
            // The ids array becomes the id parameter of the IN list. The result follows database
            // order rather than the order of ids, and ids without a row are just missing, so
            // callers cannot index the result by position in ids.
            return this.Account.Query<DayOfTheWeekTimeZone>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
        /// Filters on targetId rather than the row id. When several rows share one targetId, the
        /// single-row FirstOrDefault read returns only one of them, and with no ORDER BY which one
        /// is not fixed.
        /// </summary>
        public DayOfTheWeekTimeZone FindByEntityId(long entityId) {
            return this.Account.FirstOrDefault<DayOfTheWeekTimeZone>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
        /// 全件取得します。
        /// </summary>
        /// <returns>取得対象</returns>
        public DayOfTheWeekTimeZone[] GetAll() {
            // Has no WHERE clause, so every target row is loaded, whatever its type or delete
            // flag, and held in one array by ToArray.
            return this.Account.Query<DayOfTheWeekTimeZone>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
        /// データ件数制限を付けて取得します。
        /// </summary>
        /// <param name="limit">件数</param>
        /// <param name="offset">開始オフセット</param>
        /// <returns>取得対象</returns>
        public DayOfTheWeekTimeZone[] Get(int limit, int offset) {
            // limit and offset are bound parameters, and no ORDER BY is set, so page contents
            // follow the database's own row order. For example, limit 20 with offset 40 returns
            // the 41st to 60th rows of that order; an offset past the end returns an empty array.
            return this.Account.Query<DayOfTheWeekTimeZone>(@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
        /// 条件式指定で取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <returns>取得対象</returns>
        public DayOfTheWeekTimeZone[] Get(Expression<Func<DayOfTheWeekTimeZone, bool>> whereCondition) {
            // SqlExpr builds the WHERE text from the lambda using the DayOfTheWeekTimeZone entity
            // info. The text is spliced into the interpolated SQL string, and no parameter object
            // is passed, so any compared values must already be part of that generated text.
            return this.Account.Query<DayOfTheWeekTimeZone>($@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
    {QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone, whereCondition, true)}
;").ToArray();
        }

        /// <summary>
        /// 条件式指定とデータ件数制限を付けて取得します。
        /// </summary>
        /// <param name="whereCondition">条件式</param>
        /// <param name="limit">件数</param>
        /// <param name="offset">開始オフセット</param>
        /// <returns>取得対象</returns>
        public DayOfTheWeekTimeZone[] Get(Expression<Func<DayOfTheWeekTimeZone, bool>> whereCondition, int limit, int offset) {
            // Uses the same generated WHERE text as the one-argument overload, plus bound limit
            // and offset. The filter runs first and the page is cut from the filtered rows only.
            return this.Account.Query<DayOfTheWeekTimeZone>($@"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t1.campaignName CampaignName
    ,t0.targetType TargetType
    ,t0.targetId TargetId
    ,t0.dayOfWeek DayOfWeek
    ,t0.startTime StartTime
    ,t0.startHour StartHour
    ,t0.startMinute StartMinute
    ,t0.endTime EndTime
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
    {QueryHelper.SqlExpr(EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone, whereCondition, true)}
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <summary>
        /// The IRepository members here forward to the typed lookups. DayOfTheWeekTimeZone converts
        /// to IEntity without a copy or a cast check.
        /// </summary>
        IEntity IRepository.FindById(long id) {
            return this.FindById(id);
        }

        IEntity IRepository.FindByEntityId(long entityId) {
            return this.FindByEntityId(entityId);
        }

        /// <summary>
        /// The typed array is returned as IEntity[] through array covariance, so the element type
        /// stays DayOfTheWeekTimeZone. Writing another IEntity type into the array throws
        /// ArrayTypeMismatchException.
        /// </summary>
        IEntity[] IRepository.GetAll() {
            var ___ = this.GetAll();
            return ___;
        }

        /// <summary>
        /// Passes limit and offset to the paged query unchanged, so the same unordered paging
        /// applies to untyped callers.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset) {
            var ___ = this.Get(limit, offset);
            return ___;
        }
    }
}
