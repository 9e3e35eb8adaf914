/*
 * Reads callout feed-item associations from the account database as FeedItemCallout objects and
 * exposes them through the IRepository contract. Each query method sends a copy of the same SELECT
 * to the Account connection inherited from RepositoryBase. That SELECT starts from
 * FeedAssociations and left-joins campaign, ad group and feed item detail. The methods differ only
 * in their WHERE, LIMIT and OFFSET clauses and in whether they return one row or an array. The
 * explicit IRepository members at the end forward to the typed methods, so generic callers receive
 * the same objects typed as IEntity.
 */
using CampaignEditor.Data;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Linq;
using System.Linq.Expressions;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Each public method builds its full SQL inline rather than sharing a text constant, so a
    /// change to the column list or joins must be repeated in all seven queries to keep results
    /// consistent.
    /// </summary>
    public class FeedItemCalloutRepository : RepositoryBase<FeedItemCallout>, IFeedItemCalloutRepository
    {
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create the
        /// repository; it adds no state of its own and hands all three dependencies to
        /// RepositoryBase.
        /// </summary>
        internal FeedItemCalloutRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) : base(dataContextProvider, entityStore, codeMasterService) { }

        /// <summary>
        /// Returns the single association whose FeedAssociations id matches, or the default (null)
        /// when no row matches, as FirstOrDefault implies.
        /// </summary>
        public FeedItemCallout FindById(long id)
        {
            // The column aliases equal the FeedItemCallout property names so rows map onto
            // properties by name. Because every join is LEFT, an association is still returned
            // when its campaign, ad group or feed item row is absent; the joined columns such as
            // CampaignName or ApprovalStatus then come back null. The feed item join matches on
            // both feedItemId and extensionType, so a feed item row of another extension type with
            // the same id is not picked up.
            return Account.FirstOrDefault<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
WHERE
    t0.id = :id
;", new { id });
        }
        /// <summary>
        /// Looks up several associations at once; ids with no row are simply missing from the
        /// result, and the array order follows the database, not the order of ids.
        /// </summary>
        public FeedItemCallout[] FindByIds(long[] ids)
        {
            // The whole ids array is passed as the single :id parameter of the IN clause, leaving
            // the data library to bind it as a list; the query text is otherwise identical to
            // FindById.
            return Account.Query<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
WHERE
    t0.id IN :id
;", new { id = ids }).ToArray();
        }
        /// <summary>
        /// Despite its name, the filter is on t0.id, the same column FindById uses, so
        /// FindByEntityId(7) and FindById(7) return the same row.
        /// </summary>
        public FeedItemCallout FindByEntityId(long entityId)
        {
            // The parameter is named entityId in both the SQL placeholder and the anonymous
            // object; the two names must stay equal for the value to bind.
            return Account.FirstOrDefault<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
WHERE
    t0.id = :entityId
;", new { entityId });
        }

        /// <summary>
        /// Loads every association in the table with no filter, so the result size grows with the
        /// account's data.
        /// </summary>
        public FeedItemCallout[] GetAll()
        {
            // Without a WHERE clause the query returns one object per FeedAssociations row, still
            // enriched through the same three left joins.
            return Account.Query<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
;").ToArray();
        }

        /// <summary>
        /// Returns one page of associations; for example limit 50 and offset 100 skips the first
        /// 100 rows and returns up to the next 50.
        /// </summary>
        public FeedItemCallout[] Get(int limit, int offset)
        {
            // The query sets no ORDER BY, so rows come in whatever order the database yields them;
            // limit and offset are bound as parameters rather than written into the text.
            return Account.Query<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        /// <summary>
        /// Filters associations with a C# predicate that QueryHelper.SqlExpr translates into SQL
        /// for the FeedItemCallout entity type.
        /// </summary>
        public FeedItemCallout[] Get(Expression<System.Func<FeedItemCallout, bool>> whereCondition)
        {
            // The translated condition is interpolated straight into the WHERE text instead of
            // being bound as a parameter, so the generated SQL must use column references that
            // exist in this SELECT, such as the t0 to t3 aliases.
            return Account.Query<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
WHERE
    {Queries.QueryHelper.SqlExpr<FeedItemCallout>((EntityType)EntityInfo.SponsoredSearch.FeedItemCallout, whereCondition, true)}
;").ToArray();
        }
        /// <summary>
        /// Combines the predicate filter with paging; the filter is applied first, so offset counts
        /// only rows that satisfy the condition.
        /// </summary>
        public FeedItemCallout[] Get(Expression<System.Func<FeedItemCallout, bool>> whereCondition, int limit, int offset)
        {
            // Only limit and offset are bound parameters here; the WHERE text again comes from
            // SqlExpr with the same arguments as the unpaged overload.
            return Account.Query<FeedItemCallout>($@"SELECT
    t0.id Id
    ,t0.feedItemId FeedItemId
    ,t0.accountId AccountId
    ,t0.campaignId CampaignId
    ,t0.adGroupId AdGroupId
    ,t1.campaignName CampaignName
    ,t2.adGroupName AdGroupName
    ,t3.approvalStatus ApprovalStatus
    ,t3.disapprovalReasonCodes DisapprovalReasonCodes
    ,t0.placeholderType PlaceholderType
    ,t3.feedAttributeTextValue FeedAttributeTextValue
    ,t3.devicePreference DevicePreference
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorColumnInfo ErrorColumnInfo
    ,t3.startDate StartDate
    ,t3.endDate EndDate
    ,t3.scheduling Scheduling
    ,t3.dlStartDate DlStartDate
    ,t3.dlEndDate DlEndDate
    ,t0.errorBit ErrorBit
    ,t1.campaignTrackId CampaignTrackId
    ,t2.adGroupTrackId AdGroupTrackId
    ,t3.feedItemTrackId FeedItemTrackId
    ,t3.advanced Advanced
    ,t3.reviewFeedAttributeTextValue ReviewFeedAttributeTextValue
    ,t0.extensionType ExtensionType
    ,t0.userStatus UserStatus
FROM
    FeedAssociations t0
LEFT JOIN
    CampaignEntities t1
ON
    t0.campaignId = t1.campaignId
LEFT JOIN
    AdGroupEntities t2
ON
    t0.adGroupId = t2.adGroupId
LEFT JOIN
    FeedItemEntities t3
ON
    t0.feedItemId = t3.feedItemId
AND
    t0.extensionType = t3.extensionType
WHERE
    {Queries.QueryHelper.SqlExpr<FeedItemCallout>((EntityType)EntityInfo.SponsoredSearch.FeedItemCallout, whereCondition, true)}
LIMIT 
    :limit 
OFFSET 
    :offset
;", new { limit, offset }).ToArray();
        }

        #region Alias for IRepository

        /// <summary>
        /// Explicit interface members are reachable only through an IRepository reference and
        /// forward to the typed methods of the same name.
        /// </summary>
        IEntity IRepository.FindById(long id) => FindById(id);

        /// <summary>
        /// Forwards to the typed FindByEntityId, so through the interface it still filters on
        /// t0.id.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId) => FindByEntityId(entityId);

        /// <summary>
        /// Serves IRepository.GetAll by reusing the typed query without any conversion.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            // The FeedItemCallout[] result is returned as IEntity[] through C# array covariance,
            // with no copy.
            var result = GetAll();
            // Because it is the same array, storing an IEntity that is not a FeedItemCallout into
            // it through this reference throws ArrayTypeMismatchException.
            return result;
        }

        /// <summary>
        /// Serves IRepository paging by forwarding to the typed limit and offset overload.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Overload resolution picks Get(int, int) here, not the predicate overloads, because
            // both arguments are integers.
            var result = Get(limit, offset);
            // As with GetAll, the typed array is returned directly and only its static type
            // changes to IEntity[].
            return result;
        }

        #endregion
    }
}
