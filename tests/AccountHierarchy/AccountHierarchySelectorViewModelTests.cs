/*
 * Tests the account hierarchy selector view model against a data folder. The constructor seeds it
 * with one account, three campaigns and five ad groups. Each test builds a fresh view model, sets
 * a selection mode and checks the resulting tree: which nodes each mode shows, loading ad groups
 * when a campaign is expanded, name filtering, and how ticks turn into selected keys and counts.
 * The helpers find a campaign node, run a search through the view model's command, and turn the
 * selected entities into sorted "Type:Id" strings.
 */
using CampaignEditor.App;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Components.AccountHierarchy.Model;
using CampaignEditor.UI.Components.AccountHierarchy.ViewModel;
using Unity;
using Xunit;

namespace CampaignEditor.Tests.AccountHierarchy
{
    /// <summary>
    /// The selector's view model over a data folder built from the schema: campaigns 10 (Standard),
    /// 20 (MobileApp) and 30 (Standard, removed); ad groups 101, 102 and 103 (removed) under 10,
    /// 201 under 20 and 301 under 30.
    /// </summary>
    public class AccountHierarchySelectorViewModelTests : DataFolderTests
    {
        /// <summary>
        /// Rows with this shape are the ones the tests expect to be listed but unselectable and
        /// left out of the active counts.
        /// </summary>
        private const EntityShape Removed = (EntityShape)2;

        public AccountHierarchySelectorViewModelTests()
        {
            // The shared services are set in the constructor, before any view model in these tests
            // is built.
            ApplicationService.Entity = Container.Resolve<IEntityRepositories>();
            ApplicationService.Editor = new CampaignEditorService(AccountId);

            // The account row is written through the current data context, so the view model finds
            // "Shop account" as the single account.
            Container.Resolve<IDataContextProvider>().GetCurrent().Common.Execute(
                "INSERT INTO Accounts (accountId, accountName) VALUES (:accountId, :accountName);", new { accountId = AccountId, accountName = "Shop account" });
            var store = Container.Resolve<IEntityStore>();
            // Campaign 30 is Standard but removed, so it shows up in the Standard mode without
            // being selectable.
            store.Add(new Campaign { AccountId = AccountId, CampaignId = 10, CampaignName = "Spring sale", Shape = EntityShape.Unchanged, CampaignType = CampaignType.Standard });
            store.Add(new Campaign { AccountId = AccountId, CampaignId = 20, CampaignName = "Summer sale", Shape = EntityShape.Unchanged, CampaignType = CampaignType.MobileApp });
            store.Add(new Campaign { AccountId = AccountId, CampaignId = 30, CampaignName = "Closed shop", Shape = Removed, CampaignType = CampaignType.Standard });
            AddAdGroup(store, 10, 101, "Shoes", EntityShape.Unchanged);
            AddAdGroup(store, 10, 102, "Boots", EntityShape.Unchanged);
            AddAdGroup(store, 10, 103, "Sandals", Removed);
            AddAdGroup(store, 20, 201, "Installs", EntityShape.Unchanged);
            AddAdGroup(store, 30, 301, "Old stock", EntityShape.Unchanged);
        }

        [Fact]
        public void EachModeLoadsTheAccountWithItsCampaigns()
        {
            var vm = new AccountHierarchySelectorViewModel();

            vm.SelectionTargetEntityType = SelectionTargetEntityType.Campaign;
            var account = vm.Accounts.Single();
            Assert.Equal("Shop account", account.Name);
            Assert.True(account.IsExpanded);
            Assert.All(account.Children, node => Assert.IsType<CampaignLeafNode>(node));
            Assert.Equal(new long[] { 10, 20, 30 }, account.Children.Select(node => node.Id));
            // The removed campaign 30 stays in the list but cannot be selected.
            Assert.Equal(new[] { true, true, false }, account.Children.Select(node => node.IsSelectable));

            vm.SelectionTargetEntityType = SelectionTargetEntityType.AllAdGroup;
            var campaigns = vm.Accounts.Single().Children.ToArray();
            Assert.All(campaigns, node => Assert.IsType<OnDemandLoadingCampaignNode>(node));
            Assert.Equal(new long[] { 10, 20, 30 }, campaigns.Select(node => node.Id));
            // The active counts leave out removed rows. Campaign 10 has 101 and 102, since 103 is
            // removed, giving 2. Campaign 20 has 201, giving 1. Campaign 30 gives 0 even though
            // its ad group 301 is unchanged.
            Assert.Equal(new[] { 2, 1, 0 }, campaigns.Select(node => node.ActiveChildrenCount));
            Assert.Equal(new[] { true, true, false }, campaigns.Select(node => node.IsSelectable));
            // The removed campaign shows no ad groups; the others wait to be expanded.
            Assert.Equal(new[] { 1, 1, 0 }, campaigns.Select(node => node.Children.Count()));

            vm.SelectionTargetEntityType = SelectionTargetEntityType.StandardCampaignAdGroup;
            // The campaign-type modes filter on CampaignType. Standard keeps 10 and the removed
            // 30, MobileApp keeps 20, and no campaign here matches the Das mode, so the account
            // has no children.
            Assert.Equal(new long[] { 10, 30 }, vm.Accounts.Single().Children.Select(node => node.Id));
            vm.SelectionTargetEntityType = SelectionTargetEntityType.MobileAppCampaignAdGroup;
            Assert.Equal(new long[] { 20 }, vm.Accounts.Single().Children.Select(node => node.Id));
            vm.SelectionTargetEntityType = SelectionTargetEntityType.DasCampaignAdGroup;
            Assert.Empty(vm.Accounts.Single().Children);
        }

        [Fact]
        public void ExpandingACampaignLoadsItsAdGroups()
        {
            var vm = new AccountHierarchySelectorViewModel { SelectionTargetEntityType = SelectionTargetEntityType.AllAdGroup };
            var campaign = Campaign(vm, 10);

            // Setting IsExpanded loads the ad groups. The removed ad group 103 is listed but not
            // selectable.
            campaign.IsExpanded = true;

            Assert.Equal(new long[] { 101, 102, 103 }, campaign.Children.Select(node => node.Id));
            Assert.Equal(new[] { "Shoes", "Boots", "Sandals" }, campaign.Children.Select(node => node.Name));
            Assert.Equal(new[] { true, true, false }, campaign.Children.Select(node => node.IsSelectable));
        }

        [Fact]
        public void AFilterFindsCampaignAndAdGroupNamesAndTicksSurviveIt()
        {
            var vm = new AccountHierarchySelectorViewModel { SelectionTargetEntityType = SelectionTargetEntityType.AllAdGroup };
            var spring = Campaign(vm, 10);
            spring.IsExpanded = true;
            // Ad group 101 is ticked before any filter runs, so the later search can check that
            // the tick survives the rebuilt tree.
            spring.Children.Single(node => node.Id == 101).SelectedState = SelectedState.Selected;

            // "Boots" matches only ad group 102. Campaign 10 is therefore kept with just that
            // child, which shows that ad group names are searched as well as campaign names.
            Search(vm, "Boots");
            var found = Campaign(vm, 10);
            Assert.Single(vm.Accounts.Single().Children);
            Assert.Equal(new long[] { 102 }, found.Children.Select(node => node.Id));

            // "sale" matches "Spring sale" and "Summer sale" but not "Closed shop". Campaign 10
            // comes back expanded with all three ad groups. Its kept tick on 101 makes it
            // partially selected and the count 1.
            Search(vm, "sale");
            Assert.Equal(new long[] { 10, 20 }, vm.Accounts.Single().Children.Select(node => node.Id));
            found = Campaign(vm, 10);
            Assert.True(found.IsExpanded);
            Assert.Equal(SelectedState.PartiallySelected, found.SelectedState);
            Assert.Equal(new[] { SelectedState.Selected, SelectedState.Unselected, SelectedState.Unselected },
                         found.Children.Select(node => node.SelectedState));
            Assert.Equal(1, vm.SelectedCount);

            // In campaign mode the filter runs on campaign names, and "Summer" leaves only
            // campaign 20.
            vm.SelectionTargetEntityType = SelectionTargetEntityType.Campaign;
            Search(vm, "Summer");
            Assert.Equal(new long[] { 20 }, vm.Accounts.Single().Children.Select(node => node.Id));
        }

        [Fact]
        public void TickingGivesTheSelectedKeysAndCount()
        {
            var vm = new AccountHierarchySelectorViewModel { SelectionTargetEntityType = SelectionTargetEntityType.AllAdGroup };

            // A collapsed campaign counts its active ad groups and is handed back whole.
            Campaign(vm, 20).SelectedState = SelectedState.Selected;
            var spring = Campaign(vm, 10);
            spring.IsExpanded = true;
            spring.Children.Single(node => node.Id == 101).SelectedState = SelectedState.Selected;
            // The count of 2 is ad group 201, counted through the collapsed campaign 20, plus ad
            // group 101. The keys list campaign 20 whole and ad group 101 on its own.
            Assert.Equal(2, vm.SelectedCount);
            Assert.Equal(new[] { "AdGroup:101", "Campaign:20" }, Keys(vm));

            // Ticking every active ad group turns into the whole campaign.
            spring.Children.Single(node => node.Id == 102).SelectedState = SelectedState.Selected;
            // With 101 and 102 ticked, every active ad group of campaign 10 is ticked, because 103
            // is removed. The campaign becomes Selected, the count rises to 3 and the keys
            // collapse to Campaign:10.
            Assert.Equal(SelectedState.Selected, spring.SelectedState);
            Assert.Equal(3, vm.SelectedCount);
            Assert.Equal(new[] { "Campaign:10", "Campaign:20" }, Keys(vm));

            // Unticking one of a ticked campaign reads the rest from the database, removed ones included.
            spring.Children.Single(node => node.Id == 101).SelectedState = SelectedState.Unselected;
            // The count drops to 2, covering 102 and 201. The keys, however, include the removed
            // 103 as well.
            Assert.Equal(2, vm.SelectedCount);
            Assert.Equal(new[] { "AdGroup:102", "AdGroup:103", "Campaign:20" }, Keys(vm));

            // Ticking it again while collapsed adds only the unticked ad group.
            spring.IsExpanded = false;
            // Ticking the collapsed campaign brings the count back to 3, and the keys collapse to
            // Campaign:10 again.
            spring.SelectedState = SelectedState.Selected;
            Assert.Equal(3, vm.SelectedCount);
            Assert.Equal(new[] { "Campaign:10", "Campaign:20" }, Keys(vm));
        }

        [Fact]
        public void SwitchingModeResetsTheCount()
        {
            var vm = new AccountHierarchySelectorViewModel { SelectionTargetEntityType = SelectionTargetEntityType.AllAdGroup };
            Campaign(vm, 10).SelectedState = SelectedState.Selected;
            // Selecting campaign 10 in ad-group mode counts its two active ad groups.
            Assert.Equal(2, vm.SelectedCount);

            vm.SelectionTargetEntityType = SelectionTargetEntityType.Campaign;

            // Switching mode clears both the count and the selected entities. The same campaign
            // then counts as 1, this time as a campaign.
            Assert.Equal(0, vm.SelectedCount);
            Assert.Empty(vm.GetSelectedEntities());
            Campaign(vm, 10).SelectedState = SelectedState.Selected;
            Assert.Equal(1, vm.SelectedCount);
            Assert.Equal(new[] { "Campaign:10" }, Keys(vm));
        }

        private static void AddAdGroup(IEntityStore store, long campaignId, long adGroupId, string name, EntityShape shape)
        {
            store.Add(new AdGroup { AccountId = AccountId, CampaignId = campaignId, AdGroupId = adGroupId, AdGroupName = name, Shape = shape });
        }

        /// <summary>
        /// Single throws if the id is missing, so a test fails here when a mode or filter has
        /// dropped that campaign.
        /// </summary>
        private static NodeBase Campaign(AccountHierarchySelectorViewModel vm, long id)
        {
            return vm.Accounts.Single().Children.Single(node => node.Id == id);
        }

        private static void Search(AccountHierarchySelectorViewModel vm, string text)
        {
            vm.SearchCondition = text;
            // The text is set first and the search command then runs with no parameter.
            vm.SearchCommnad.Execute(null);
        }

        private static string[] Keys(AccountHierarchySelectorViewModel vm)
        {
            // The ordinal sort makes the comparison independent of the order GetSelectedEntities
            // returns and of culture; for example, "AdGroup:..." sorts before "Campaign:...".
            return vm.GetSelectedEntities()
                     .Select(key => key.HierarchicalEntityType + ":" + key.Id)
                     .OrderBy(key => key, StringComparer.Ordinal)
                     .ToArray();
        }
    }
}
