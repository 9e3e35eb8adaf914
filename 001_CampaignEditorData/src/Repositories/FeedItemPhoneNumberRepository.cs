/*
 * Reads phone-number feed items from the account database and returns them as FeedItemPhoneNumber
 * objects. Each read joins a FeedAssociations row with its campaign, ad group and feed item rows.
 * Every method builds its SQL by joining the shared SELECT text, an optional WHERE clause and an
 * optional LIMIT/OFFSET tail, then passes named values such as :id, :limit and :offset in an
 * anonymous object. The explicit IRepository members forward to the typed methods so that generic
 * callers receive IEntity results.
 */
using System.Linq;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// 전화번호 피드 아이템 레포지토리
    /// </summary>
    public class FeedItemPhoneNumberRepository : RepositoryBase<FeedItemPhoneNumber>, IFeedItemPhoneNumberRepository
    {
        /// <summary>
        /// LEFT JOINs keep every association row even when its campaign, ad group or feed item row
        /// is missing, and those columns then come back null. The feed item join matches on both
        /// feedItemId and extensionType, so a feed item id shared by several extension types only
        /// joins the row of the same type. Each column is aliased to a property name.
        /// </summary>
        private const string SelectSql =
            "SELECT\r\n" +
            "    t0.id Id\r\n" +
            "    ,t0.feedItemId FeedItemId\r\n" +
            "    ,t0.accountId AccountId\r\n" +
            "    ,t0.campaignId CampaignId\r\n" +
            "    ,t0.adGroupId AdGroupId\r\n" +
            "    ,t1.campaignName CampaignName\r\n" +
            "    ,t2.adGroupName AdGroupName\r\n" +
            "    ,t3.approvalStatus ApprovalStatus\r\n" +
            "    ,t3.disapprovalReasonCodes DisapprovalReasonCodes\r\n" +
            "    ,t0.placeholderType PlaceholderType\r\n" +
            "    ,t3.feedAttributePhoneValue FeedAttributePhoneValue\r\n" +
            "    ,t0.dlDate DlDate\r\n" +
            "    ,t0.shape Shape\r\n" +
            "    ,t0.status Status\r\n" +
            "    ,t0.reflectedDate ReflectedDate\r\n" +
            "    ,t0.errorColumnInfo ErrorColumnInfo\r\n" +
            "    ,t3.startDate StartDate\r\n" +
            "    ,t3.endDate EndDate\r\n" +
            "    ,t3.scheduling Scheduling\r\n" +
            "    ,t3.dlStartDate DlStartDate\r\n" +
            "    ,t3.dlEndDate DlEndDate\r\n" +
            "    ,t0.errorBit ErrorBit\r\n" +
            "    ,t1.campaignTrackId CampaignTrackId\r\n" +
            "    ,t2.adGroupTrackId AdGroupTrackId\r\n" +
            "    ,t3.feedItemTrackId FeedItemTrackId\r\n" +
            "    ,t3.advanced Advanced\r\n" +
            "    ,t3.reviewFeedAttributePhoneValue ReviewFeedAttributePhoneValue\r\n" +
            "    ,t0.extensionType ExtensionType\r\n" +
            "    ,t0.userStatus UserStatus\r\n" +
            "FROM\r\n" +
            "    FeedAssociations t0\r\n" +
            "LEFT JOIN\r\n" +
            "    CampaignEntities t1\r\n" +
            "ON\r\n" +
            "    t0.campaignId = t1.campaignId\r\n" +
            "LEFT JOIN\r\n" +
            "    AdGroupEntities t2\r\n" +
            "ON\r\n" +
            "    t0.adGroupId = t2.adGroupId\r\n" +
            "LEFT JOIN\r\n" +
            "    FeedItemEntities t3\r\n" +
            "ON\r\n" +
            "    t0.feedItemId = t3.feedItemId\r\n" +
            "AND\r\n" +
            "    t0.extensionType = t3.extensionType\r\n";

        /// <summary>
        /// Ends with a newline and indentation so that a condition can be appended directly after
        /// SelectSql.
        /// </summary>
        private const string WhereSql = "WHERE\r\n    ";

        /// <summary>
        /// Ends with a semicolon, so it must come last. Offset counts skipped rows: limit 50 with
        /// offset 100 returns rows 101 to 150. The SELECT has no ORDER BY, so which rows fall in a
        /// page depends on the order the database returns.
        /// </summary>
        private const string LimitOffsetSql = "LIMIT \r\n    :limit \r\nOFFSET \r\n    :offset\r\n;";

        internal FeedItemPhoneNumberRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService)
            : base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        //Retrieve

        public FeedItemPhoneNumber FindById(long id)
        {
            // FirstOrDefault yields null for an id with no row.
            return Account.FirstOrDefault<FeedItemPhoneNumber>(SelectSql + WhereSql + "t0.id = :id\r\n;", new
            {
                id
            });
        }

        public FeedItemPhoneNumber[] FindByIds(long[] ids)
        {
            // The whole array is bound to the single :id parameter of the IN clause.
            var results = Account.Query<FeedItemPhoneNumber>(SelectSql + WhereSql + "t0.id IN :id\r\n;", new
            {
                id = ids
            });

            return results.ToArray();
        }

        public FeedItemPhoneNumber FindByEntityId(long entityId)
        {
            // Compares against the same t0.id column as FindById, so both methods return the same
            // row for the same number.
            return Account.FirstOrDefault<FeedItemPhoneNumber>(SelectSql + WhereSql + "t0.id = :entityId\r\n;", new
            {
                entityId
            });
        }

        public FeedItemPhoneNumber[] GetAll()
        {
            // No WHERE clause, so every association row is loaded at once.
            var results = Account.Query<FeedItemPhoneNumber>(SelectSql + ";");

            return results.ToArray();
        }

        public FeedItemPhoneNumber[] Get(int limit, int offset)
        {
            var results = Account.Query<FeedItemPhoneNumber>(SelectSql + LimitOffsetSql, new
            {
                limit,
                offset
            });

            return results.ToArray();
        }

        public FeedItemPhoneNumber[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemPhoneNumber, bool>> whereCondition)
        {
            // QueryHelper.SqlExpr turns the expression into SQL text for the FeedItemPhoneNumber
            // entity type. The text is inlined into the statement, and no parameter object is
            // passed.
            string formatSql = SelectSql + WhereSql + QueryHelper.SqlExpr<FeedItemPhoneNumber>((EntityType)EntityInfo.SponsoredSearch.FeedItemPhoneNumber, whereCondition, true) + "\r\n;";

            var results = Account.Query<FeedItemPhoneNumber>(formatSql);

            return results.ToArray();
        }

        public FeedItemPhoneNumber[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemPhoneNumber, bool>> whereCondition, int limit, int offset)
        {
            // The newline separates the generated condition from the LIMIT keyword.
            string formatSql = SelectSql + WhereSql + QueryHelper.SqlExpr<FeedItemPhoneNumber>((EntityType)EntityInfo.SponsoredSearch.FeedItemPhoneNumber, whereCondition, true) + "\r\n" + LimitOffsetSql;

            var results = Account.Query<FeedItemPhoneNumber>(formatSql, new
            {
                limit,
                offset
            });

            return results.ToArray();
        }

        /// <summary>
        /// The explicit interface members forward to the typed methods. They are reached only
        /// through an IRepository reference.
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
            // Array covariance lets the FeedItemPhoneNumber[] be returned as IEntity[]. Storing an
            // element of another IEntity type into this array throws ArrayTypeMismatchException.
            IEntity[] result = GetAll();

            return result;
        }

        IEntity[] IRepository.Get(int limit, int offset)
        {
            IEntity[] result = Get(limit, offset);

            return result;
        }
    }
}
