/*
 * Checks the entity repositories against the database that the DataFolderTests base sets up. Rows
 * go in through the entity store, with chosen ids and shapes, or through the repositories' own add
 * methods. They are then read back by key, by expression condition, by page and through the tree
 * queries. ReadsBack holds the read-back checks that each add test shares, and EveryColumn builds
 * a condition over each stored column so that each repository's generated SQL is run at least
 * once. xUnit builds a new instance for each test, so the constructor resolves both services from
 * the base's Unity container before each one.
 */
using System.Linq.Expressions;
using System.Reflection;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using Unity;
using Xunit;

namespace CampaignEditor.Tests.Repositories
{
    public class RepositoryTests : DataFolderTests
    {
        /// <summary>
        /// One typed repository per entity kind. It can also be enumerated as plain IRepository
        /// values, which the all-repositories test relies on.
        /// </summary>
        readonly IEntityRepositories _repositories;
        /// <summary>
        /// Inserts entities with their ids, names and shapes exactly as given, so tests can set up
        /// fixed trees without going through AddEmpty's numbering.
        /// </summary>
        readonly IEntityStore _store;

        public RepositoryTests()
        {
            _repositories = Container.Resolve<IEntityRepositories>();
            _store = Container.Resolve<IEntityStore>();
        }

        /// <summary>
        /// EntityShape value 2, cast from its number. The tree test expects such rows to count in
        /// ChildrenCount but not in ActiveChildrenCount, and expects an ad group under such a
        /// campaign to be reported with shape 2.
        /// </summary>
        const EntityShape Removed = (EntityShape)2;

        /// <summary>
        /// A null type leaves CampaignType unset; such a campaign is still returned by the Standard
        /// filter (campaign 4 in the tree test).
        /// </summary>
        void AddCampaign(long campaignId, string name, EntityShape shape, CampaignType? type = null)
        {
            _store.Add(new Campaign { AccountId = AccountId, CampaignId = campaignId, CampaignName = name, Shape = shape, CampaignType = type });
        }

        void AddAdGroup(long campaignId, long adGroupId, string name, EntityShape shape)
        {
            _store.Add(new AdGroup { AccountId = AccountId, CampaignId = campaignId, AdGroupId = adGroupId, AdGroupName = name, Shape = shape });
        }

        /// <summary>The new row is found by id, by a condition on its name, and on the page that holds it.</summary>
        static void ReadsBack<T>(IRepository repository, long id, Func<Expression<Func<T, bool>>, T[]> get,
            Func<Expression<Func<T, bool>>, int, int, T[]> getPage, Expression<Func<T, bool>> byName) where T : IEntity
        {
            // FindById looks up the Pk, which is the value the add methods return.
            Assert.Equal(id, repository.FindById(id).Pk);
            Assert.Equal(new[] { id }, get(byName).Select(e => e.Pk));
            // With arguments (1, 0) the page holds the single match.
            Assert.Equal(new[] { id }, getPage(byName, 1, 0).Select(e => e.Pk));
            // Arguments (1, 1) skip past that match, which shows that the last argument is an
            // offset and the one before it is a count.
            Assert.Empty(getPage(byName, 1, 1));
            // A page of 100 rows from offset 0 is enough to include every row these tests add.
            Assert.Contains(id, repository.Get(100, 0).Select(e => e.Pk));
        }

        [Fact]
        public void CampaignAddEmpty_TakesTheSmallestFreeDummyNumber_AndReadsBack()
        {
            // Existing name "Campaign2" makes AddEmpty pick the smallest free number: the first
            // call gets 1 and the second skips 2 and gets 3.
            AddCampaign(1, "Campaign2", EntityShape.Unchanged);
            var first = _repositories.Campaign.AddEmpty();
            // The type argument is stored on the new row, and the row takes the base's AccountId,
            // as the check below shows.
            var second = _repositories.Campaign.AddEmpty(CampaignType.MobileApp);

            var campaign = _repositories.Campaign.FindById(second);
            Assert.Equal("Campaign1", _repositories.Campaign.FindById(first).CampaignName);
            Assert.Equal(("Campaign3", AccountId, (CampaignType?)CampaignType.MobileApp), (campaign.CampaignName, campaign.AccountId, campaign.CampaignType));
            ReadsBack<Campaign>(_repositories.Campaign, second, _repositories.Campaign.Get, _repositories.Campaign.Get, c => c.CampaignName == "Campaign3");
        }

        [Fact]
        public void AdGroupAddEmptyAndAdd_ReadBack()
        {
            // No campaign row with id 10 exists, yet the ad group is still created under it.
            var empty = _repositories.AdGroup.AddEmpty(AccountId, 10);
            // Add makes one row per source, all sharing the create value, so two sources give two
            // ids; the second row belongs to campaign 11.
            var added = _repositories.AdGroup.Add(
                new[] { new AdGroupSource { AccountId = AccountId, CampaignId = 10 }, new AdGroupSource { AccountId = AccountId, CampaignId = 11 } },
                new AdGroupCreateValue { AdGroupName = "Spring sale", UserStatus = UserStatus.Paused }).ToArray();

            Assert.Equal(2, added.Length);
            Assert.Equal(10, _repositories.AdGroup.FindById(empty).CampaignId);
            // The name that AddEmpty generated is read back rather than assumed, then used as the
            // name condition.
            var emptyName = _repositories.AdGroup.FindById(empty).AdGroupName;
            ReadsBack<AdGroup>(_repositories.AdGroup, empty, _repositories.AdGroup.Get, _repositories.AdGroup.Get, a => a.AdGroupName == emptyName);
            ReadsBack<AdGroup>(_repositories.AdGroup, added[1], _repositories.AdGroup.Get, _repositories.AdGroup.Get, a => a.AdGroupName == "Spring sale" && a.CampaignId == 11);
            // FindByIds may return rows in any order, so both sides are sorted before comparing.
            Assert.Equal(added.OrderBy(id => id), _repositories.AdGroup.FindByIds(added).Select(a => a.Id).OrderBy(id => id));
        }

        [Fact]
        public void NewCampaignsAndAdGroups_GetNegativeEntityIdsOfTheirOwn_AndShowInTheTree()
        {
            // CampaignId is the entity id, which is separate from the Pk that AddEmpty returns.
            var first = _repositories.Campaign.FindById(_repositories.Campaign.AddEmpty()).CampaignId;
            var second = _repositories.Campaign.FindById(_repositories.Campaign.AddEmpty()).CampaignId;
            _repositories.AdGroup.AddEmpty(AccountId, second);
            Container.Resolve<IDataContextProvider>().GetCurrent().Commit();

            // A null type means no type filter; the cast selects the CampaignType? overload rather
            // than the string search overload.
            var campaigns = _repositories.Campaign.GetHierarchical((CampaignType?)null).ToArray();
            Assert.Equal(new[] { first, second }, campaigns.Select(c => c.Id));
            Assert.True(first < 0 && second < 0 && first != second);
            // Only the second campaign received an ad group, so the counts are 0 and 1 in add
            // order.
            Assert.Equal(new[] { 0, 1 }, campaigns.Select(c => c.ChildrenCount));
            Assert.True(_repositories.AdGroup.GetHierarchical(second).Single().Id < 0);
        }

        [Fact]
        public void AdKeywordAndCampaignKeywordAdd_ReadBack()
        {
            // Campaign 10 and ad group 20 don't exist, yet the add still returns one id for the
            // single source.
            var ad = _repositories.AdGroupAd.Add(
                new[] { new AdGroupAdSource { AccountId = AccountId, CampaignId = 10, AdGroupId = 20 } },
                new AdGroupAdCreateValue { AdName = "Ad one", Headline1 = "Shoes" }).Single();
            // The source's Word is read back as the criterion's Text property.
            var keyword = _repositories.AdGroupCriterion.Add(
                new[] { new AdGroupCriterionSource { AccountId = AccountId, CampaignId = 10, AdGroupId = 20, Word = "red shoes" } },
                new AdGroupCriterionCreateValue { MaxCpc = 12 }).Single();
            var campaignKeyword = _repositories.CampaignCriterion.Add(
                new[] { new CampaignCriterionSource { AccountId = AccountId, CampaignId = 10, Word = "blue shoes" } },
                new CampaignCriterionCreateValue()).Single();

            ReadsBack<AdGroupAd>(_repositories.AdGroupAd, ad, _repositories.AdGroupAd.Get, _repositories.AdGroupAd.Get, a => a.AdName == "Ad one");
            ReadsBack<AdGroupCriterion>(_repositories.AdGroupCriterion, keyword, _repositories.AdGroupCriterion.Get, _repositories.AdGroupCriterion.Get, k => k.Text == "red shoes");
            ReadsBack<CampaignCriterion>(_repositories.CampaignCriterion, campaignKeyword, _repositories.CampaignCriterion.Get, _repositories.CampaignCriterion.Get, k => k.Text == "blue shoes");
            // New ads and criteria get negative entity ids, just as new campaigns and ad groups
            // do.
            Assert.True(_repositories.AdGroupAd.FindById(ad).AdId < 0 && _repositories.AdGroupCriterion.FindById(keyword).CriterionId < 0
                && _repositories.CampaignCriterion.FindById(campaignKeyword).CriterionId < 0);
        }

        [Fact]
        public void TreeQueries_CountChildren_AndTreatShape2AsInactive()
        {
            AddCampaign(1, "Shoes", EntityShape.Unchanged, CampaignType.Standard);
            AddAdGroup(1, 11, "Red", EntityShape.Unchanged);
            AddAdGroup(1, 12, "Blue", Removed);
            AddCampaign(2, "Hats", Removed, CampaignType.Standard);
            AddAdGroup(2, 21, "Caps", EntityShape.Unchanged);
            AddCampaign(3, "Apps", EntityShape.Unchanged, CampaignType.MobileApp);
            AddCampaign(4, "Bags", EntityShape.Unchanged);

            var campaigns = _repositories.Campaign.GetHierarchical((CampaignType?)null).ToArray();
            // Campaigns come back ordered by CampaignId.
            Assert.Equal(new long[] { 1, 2, 3, 4 }, campaigns.Select(c => c.Id));
            // Campaign 1 counts both of its ad groups, including the removed one. Campaign 2
            // counts 0 even though its ad group "Caps" is itself unchanged.
            Assert.Equal(new[] { 2, 0, 0, 0 }, campaigns.Select(c => c.ChildrenCount));
            Assert.Equal(new[] { 1, 0, 0, 0 }, campaigns.Select(c => c.ActiveChildrenCount));
            // Shape is exposed as its integer value.
            Assert.Equal(2, campaigns[1].Shape);
            // The Standard filter keeps the removed campaign 2 and campaign 4, whose type is
            // unset, and drops the MobileApp campaign 3.
            Assert.Equal(new long[] { 1, 2, 4 }, _repositories.Campaign.GetHierarchical(CampaignType.Standard).Select(c => c.Id));
            // The string overload matches by part of the name: "pp" is found only in "Apps".
            Assert.Equal(new long[] { 3 }, _repositories.Campaign.GetHierarchical("pp").Select(c => c.Id));

            var adGroups = _repositories.AdGroup.GetHierarchical(1).ToArray();
            Assert.Equal(new[] { "Red", "Blue" }, adGroups.Select(a => a.Name));
            // Unchanged reads as 0 and the removed ad group as 2.
            Assert.Equal(new[] { 0, 2 }, adGroups.Select(a => a.Shape));

            // An ad group under a removed campaign is reported removed too.
            var caps = _repositories.AdGroup.GetHierarchical(null, "Caps", 10).Single();
            Assert.Equal((2L, 21L, 2), (caps.CampaignId, caps.AdGroupId.Value, caps.AdGroupShape));
            // The parent campaign is still found for ad group 12 even though that ad group is
            // removed.
            Assert.Equal(1, _repositories.AdGroup.GetCampaignId(12));

            // The account row is written with raw SQL through the current context. Colon-prefixed
            // names are bound from the anonymous object's properties.
            Container.Resolve<IDataContextProvider>().GetCurrent().Common.Execute(
                "INSERT INTO Accounts (accountId, accountName) VALUES (:accountId, :accountName);", new { accountId = AccountId, accountName = "Main" });
            Assert.Equal((AccountId, "Main"), (_repositories.Account.GetHierarchical(AccountId).Id, _repositories.Account.GetHierarchical(AccountId).Name));
        }

        [Fact]
        public void CampaignAndAdGroupSearch_StopsAtItsLimit_AndMatchesWildcardsLiterally()
        {
            AddCampaign(1, "Sale", EntityShape.Unchanged);
            AddAdGroup(1, 11, "A 50%", EntityShape.Unchanged);
            AddAdGroup(1, 12, "B 50%", EntityShape.Unchanged);
            AddAdGroup(1, 13, "C 500", EntityShape.Unchanged);

            // The campaign name "Sale" contains "a", so the search also matches on the parent's
            // name. The limit of 2 cuts off ad group 13.
            Assert.Equal(new long?[] { 11, 12 }, _repositories.AdGroup.GetHierarchical(null, "a", 2).Select(r => r.AdGroupId));
            Assert.Equal(3, _repositories.AdGroup.GetHierarchical(null, "Sale", 10).Count());
            // "C 500" is not matched, so "%" is compared as a literal character and not as a LIKE
            // wildcard.
            Assert.Equal(new long?[] { 11, 12 }, _repositories.AdGroup.GetHierarchical(null, "50%", 10).Select(r => r.AdGroupId));
        }

        [Fact]
        public void ConditionValues_AreWrittenAsTheStoredLiterals()
        {
            var start = new DateTime(2024, 3, 1, 9, 30, 0);
            // The apostrophe in the name checks that string literals in the generated condition
            // are escaped.
            _store.Add(new Campaign { AccountId = AccountId, CampaignId = 5, CampaignName = "Mike's", StartDate = start, Amount = 1.5m, CampaignType = CampaignType.Das });
            _store.Add(new Campaign { AccountId = AccountId, CampaignId = 6, CampaignName = "Other" });
            var x = new { Id = 5L };

            Assert.Equal(5, _repositories.Campaign.Get(c => c.CampaignName == "Mike's").Single().CampaignId);
            // Date, decimal and enum constants must each be written in the form the column stores.
            Assert.Equal(5, _repositories.Campaign.Get(c => c.StartDate == start && c.Amount > 1 && c.CampaignType == CampaignType.Das).Single().CampaignId);
            // Campaign 6 was stored without a StartDate, so "== null" selects only it.
            Assert.Equal(6, _repositories.Campaign.Get(c => c.StartDate == null).Single().CampaignId);
            // x.Id is a member of a captured object and is evaluated to 5 before the condition is
            // written; the negation leaves campaign 6.
            Assert.Equal(6, _repositories.Campaign.Get(c => !(c.CampaignId == x.Id)).Single().CampaignId);
            // A constant true condition filters nothing and returns both rows.
            Assert.Equal(2, _repositories.Campaign.Get(c => true).Length);
        }

        [Fact]
        public void ConditionOnAJoinedValue_Throws()
        {
            // CampaignName is not a column of the ad group entity, so the condition cannot be
            // written and the exception names the property.
            var error = Assert.Throws<NotSupportedException>(() => _repositories.AdGroup.Get(a => a.CampaignName == "Shoes"));
            Assert.Contains("CampaignName", error.Message);
        }

        /// <summary>Every query of every repository runs on an empty database, conditions naming every column.</summary>
        [Fact]
        public void AllRepositories_QueryAnEmptyDatabase()
        {
            // The repository set must hold exactly 32 repositories; adding or removing one changes
            // this count.
            Assert.Equal(32, _repositories.Count());
            foreach (var repository in _repositories)
            {
                Assert.Empty(repository.GetAll());
                Assert.Empty(repository.Get(10, 0));
                Assert.Null(repository.FindById(1));
                Assert.Null(repository.FindByEntityId(1));
                var type = repository.GetType();
                // IRepository is untyped, so the entity type is taken from the element type of
                // GetAll's array result.
                var entity = type.GetMethod("GetAll", Type.EmptyTypes).ReturnType.GetElementType();
                Assert.Empty((Array)type.GetMethod("FindByIds").Invoke(repository, new object[] { new long[] { 1, 2 } }));
                var condition = EveryColumn(entity);
                // Get has overloads that differ in parameter count; Find picks the one with a
                // single condition argument, and then the condition-plus-page one.
                Assert.Empty((Array)Find(type, "Get", 1).Invoke(repository, new object[] { condition }));
                Assert.Empty((Array)Find(type, "Get", 3).Invoke(repository, new object[] { condition, 10, 0 }));
            }
            // Queries that only the campaign and ad group repositories have are run once each with
            // a simple name condition.
            Assert.Empty(_repositories.Campaign.GetCampaignListItem(c => c.CampaignName == "x", 10, 0));
            Assert.Empty(_repositories.Campaign.GetByAdGroup(a => a.AdGroupName == "x"));
            Assert.Empty(_repositories.Campaign.GetHasAdGroupCampaignIds(a => a.AdGroupName == "x"));
            Assert.Empty(_repositories.AdGroup.GetAdGroupListItem(a => a.AdGroupName == "x", 10, 0));
        }

        /// <summary>
        /// Single throws if no public method, or more than one, has this name and parameter count,
        /// so adding an overload with the same count makes every caller fail.
        /// </summary>
        static MethodInfo Find(Type type, string name, int parameters) =>
            type.GetMethods().Single(m => m.Name == name && m.GetParameters().Length == parameters);

        /// <summary>x => x.A == default || x.B == default || ... over every property the entity type stores in a column.</summary>
        static LambdaExpression EveryColumn(Type entity)
        {
            var x = Expression.Parameter(entity, "x");
            // Columns are listed by the EntityType of a new instance, so each entity needs a
            // public parameterless constructor.
            var entityType = ((IEntity)Activator.CreateInstance(entity)).EntityType;
            // Only properties with a Column are used; a joined value would make the query throw,
            // as the test above shows.
            var body = entityType.Properties.Where(p => p.Column != null)
                .Select(p => (Expression)Expression.Equal(Expression.Property(x, p.Name), Expression.Default(entity.GetProperty(p.Name).PropertyType)))
                .Aggregate(Expression.OrElse);
            // The delegate type is built as Func<entity, bool>, so the lambda is an
            // Expression<Func<T, bool>> and the reflective Get call accepts it.
            return Expression.Lambda(typeof(Func<,>).MakeGenericType(entity, typeof(bool)), body, x);
        }
    }
}
