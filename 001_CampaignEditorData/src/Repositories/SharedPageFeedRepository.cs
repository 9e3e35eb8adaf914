/*
 * Reads SharedPageFeed records from the PageFeedEntities table through this.Account, running
 * Dapper queries with named parameters. Every query selects the same column list, and each column
 * is aliased to its property name so the row maps onto the entity by name. Records can be looked
 * up by row id, by a set of row ids, or by pageFeedId, and whole-table reads can be paged or
 * filtered by an expression that QueryHelper.SqlExpr turns into SQL. The explicit IRepository
 * members forward to the typed methods, so callers holding the non-generic interface get the same
 * rows typed as IEntity.
 */
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.Data.Queries;
using Cei = CampaignEditor.EntityInfo;
using System;
using System.Linq.Expressions;
using System.Linq;
using System.Data.SQLite;
using Dapper;

namespace CampaignEditor.Data.Repositories
{
    /// <summary>
    /// Repository for SharedPageFeed.
    /// </summary>
    public class SharedPageFeedRepository : RepositoryBase<SharedPageFeed>, ISharedPageFeedRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dataContextProvider">An instance of IDataContextProvider to provide IDataContext instances.</param>
        /// <param name="entityStore">An instance of IEntityStore.</param>
        internal SharedPageFeedRepository(IDataContextProvider dataContextProvider, IEntityStore entityStore, ICodeMasterService codeMasterService) :
            base(dataContextProvider, entityStore, codeMasterService)
        {
        }

        /// <summary>
        /// Find SharedPageFeed by id.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <returns>An instance that has given id.</returns>
        public SharedPageFeed FindById(long id)
        {
            // Matches on the row key t0.id, and the :id placeholder binds to the id property of
            // the anonymous object. FirstOrDefault yields the default value when no row has that
            // id. When adding a column, change all six queries in this class so every method still
            // fills the same properties.
            return this.Account.FirstOrDefault<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
WHERE
    t0.id = :id
;",
                new {
                    id = id
                }
            );
        }

        /// <summary>
        /// Find SharedPageFeed by ids.
        /// </summary>
        /// <param name="ids">Ids.</param>
        /// <returns>An array of SharedPageFeed that has given ids.</returns>
        public SharedPageFeed[] FindByIds(long[] ids)
        {
            // The ids array is bound to :id as the IN list. Ids with no row are simply absent from
            // the result, and a duplicated id still matches its row only once. There is no ORDER
            // BY, so the result order need not follow the order of ids.
            return this.Account.Query<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
WHERE
    t0.id IN :id
;",
                new {
                    id = ids
                }
            ).ToArray();
        }

        /// <summary>
        /// Find SharedPageFeed by id of original PageFeed entity.
        /// </summary>
        /// <param name="entityId">Id of original PageFeed entity.</param>
        /// <returns>An instance of SharedPageFeed.</returns>
        public SharedPageFeed FindByEntityId(long entityId)
        {
            // Unlike FindById, this filters on the pageFeedId column, so entityId is the page
            // feed's own id rather than this table's row key. If several rows share a pageFeedId,
            // the first row SQLite returns wins, because there is no ORDER BY.
            return this.Account.FirstOrDefault<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
WHERE
    t0.pageFeedId = :entityId
;",
                new {
                    entityId = entityId
                }
            );
        }

        /// <summary>
        /// Get all SharedPageFeed instances that exist.
        /// </summary>
        /// <returns>An array of SharedPageFeed.</returns>
        public SharedPageFeed[] GetAll()
        {
            // With no WHERE or LIMIT, the whole table is read, and ToArray holds every row in
            // memory at once.
            return this.Account.Query<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedPageFeed instances with paging.
        /// </summary>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedPageFeed.</returns>
        public SharedPageFeed[] Get(int limit, int offset)
        {
            // Without ORDER BY, each page depends on SQLite's scan order, so pages are only
            // consistent while that order stays the same. For example, limit 50 with offset 100
            // skips the first 100 rows of the scan and returns up to the next 50. A negative limit
            // means no upper bound in SQLite.
            return this.Account.Query<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new {
                    limit = limit, offset = offset
                }
            ).ToArray();
        }

        /// <summary>
        /// Get all SharedPageFeed instances that match given conditions.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <returns>An array of SharedPageFeed.</returns>
        public SharedPageFeed[] Get(Expression<Func<SharedPageFeed, bool>> whereCondition)
        {
            // The text from QueryHelper.SqlExpr is placed directly after WHERE and no parameter
            // object is passed, so that text alone forms the whole filter. The Cei entity info and
            // withTypeLink: true are the same arguments used by the paged overload below, so both
            // filtered methods select the same rows.
            return this.Account.Query<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
WHERE
    " + QueryHelper.SqlExpr<SharedPageFeed>(Cei::SponsoredSearch.SharedPageFeed, whereCondition, withTypeLink: true) + @"
;"
            ).ToArray();
        }

        /// <summary>
        /// Get limited number of SharedPageFeed instances that match given conditions with paging.
        /// </summary>
        /// <param name="whereCondition">Expression to filter entities.</param>
        /// <param name="limit">Max number of entities to return.</param>
        /// <param name="offset">Number of entities to skip.</param>
        /// <returns>An array of SharedPageFeed.</returns>
        public SharedPageFeed[] Get(Expression<Func<SharedPageFeed, bool>> whereCondition, int limit, int offset)
        {
            // Only limit and offset are bound as parameters here. The filter is inline SQL text,
            // so the paging caveat about missing ORDER BY still applies to the filtered rows.
            return this.Account.Query<SharedPageFeed>(
                @"SELECT
    t0.id Id
    ,t0.accountId AccountId
    ,t0.pageFeedId PageFeedId
    ,t0.pageFeedName PageFeedName
    ,t0.representativeUrl RepresentativeUrl
    ,t0.entityCount EntityCount
    ,t0.approvedCount ApprovedCount
    ,t0.pendingCount PendingCount
    ,t0.approvedWithReviewCount ApprovedWithReviewCount
    ,t0.reviewCount ReviewCount
    ,t0.disapprovedCount DisapprovedCount
    ,t0.preDisapprovedCount PreDisapprovedCount
    ,t0.postDisapprovedCount PostDisapprovedCount
    ,t0.pageFeedTrackId PageFeedTrackId
    ,t0.dlDate DlDate
    ,t0.shape Shape
    ,t0.status Status
    ,t0.reflectedDate ReflectedDate
    ,t0.errorBit ErrorBit
    ,t0.errorColumnInfo ErrorColumnInfo
FROM
    PageFeedEntities t0
WHERE
    " + QueryHelper.SqlExpr<SharedPageFeed>(Cei::SponsoredSearch.SharedPageFeed, whereCondition, withTypeLink: true) + @"
LIMIT 
    :limit 
OFFSET 
    :offset
;",
                new {
                    limit = limit, offset = offset
                }
            ).ToArray();
        }

        /// <summary>
        /// Explicit interface implementation that lets generic repository code fetch by row id
        /// without knowing the entity type.
        /// </summary>
        IEntity IRepository.FindById(long id)
        {
            // The typed result is returned as IEntity, including the default value when nothing
            // matched.
            return this.FindById(id);
        }

        /// <summary>
        /// Forwards to the pageFeedId lookup, not the row-id lookup, so the argument must be a page
        /// feed id.
        /// </summary>
        IEntity IRepository.FindByEntityId(long entityId)
        {
            return this.FindByEntityId(entityId);
        }

        /// <summary>
        /// Exposes the typed whole-table read through the non-generic IRepository interface.
        /// </summary>
        IEntity[] IRepository.GetAll()
        {
            // The SharedPageFeed[] is converted to IEntity[] by reference-array covariance, so no
            // copy is made. Writing any IEntity that is not a SharedPageFeed into this array
            // throws ArrayTypeMismatchException.
            IEntity[] entities = this.GetAll();
            // Callers get the same array instance that GetAll built.
            return entities;
        }

        /// <summary>
        /// Gives generic code paged access without a filter through the IRepository interface.
        /// </summary>
        IEntity[] IRepository.Get(int limit, int offset)
        {
            // Resolves to the unfiltered Get(int, int) overload, and the same covariant array
            // conversion applies as in GetAll.
            IEntity[] entities = this.Get(limit, offset);
            // The returned array inherits the ordering caveat of the paged query.
            return entities;
        }
    }
}
