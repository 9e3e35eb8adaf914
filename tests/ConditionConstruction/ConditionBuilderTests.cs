using CampaignEditor.EntityInfo.Type;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Search;
using CampaignEditor.UI.Components.ConditionConstruction;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using Xunit;

namespace CampaignEditor.Tests.ConditionConstruction
{
    /// <summary>
    /// The condition builder's view models over the real catalogue and parser. The text box's view
    /// model needs WPF, so its steps are taken here through the editor, converter and managers it
    /// joins. One class: the container is a process-wide singleton.
    /// </summary>
    public class ConditionBuilderTests
    {
        private readonly List<List<ConstructedCondition>> _confirmed = new List<List<ConstructedCondition>>();
        private readonly List<string> _removedHistory = new List<string>();
        private readonly CommonInstanceContainer _container;
        private readonly ExprQueryService _service;
        private readonly ConditionQueryEditor _editor;
        private readonly ConstructedConditionConverter _converter;

        public ConditionBuilderTests()
        {
            _container = new CommonInstanceContainer(c => _confirmed.Add(c.ToList()), n => _removedHistory.Add(n));
            Open(EntityTypeCollection.Instance.Campaign);

            // As ConditionsTextBoxViewModel sets up its service and editor.
            _service = new ExprQueryService
            {
                NeedWrapDoubleQuartCheckFunc = name => true,
                IsDateTypeFunc = name => name != SearchParser.Options.AnyName
                    && _container.ConditionNodeViewModel.GetConditionNodeByName(name)?.SearchConditionGroupType == SearchConditionGroupType.Date,
            };
            var parser = new SearchParser();
            SearchParser.Options.AnyName = Message.Content_Label_SearchAllFieldSearchText;
            parser.PropertyList = _container.ConditionNodeViewModel.PropertyNames.Distinct().ToArray();
            parser.PresetList = _container.ConditionNodeViewModel.PresetNames.Distinct().ToArray();
            parser.Normalizer.Service = _service;
            _editor = new ConditionQueryEditor(parser) { ExprQueryService = _service, Container = _container };
            _converter = new ConstructedConditionConverter(_container);
        }

        private ConstructedConditionManagerViewModel Manager => _container.ConstructedConditionManagerViewModel;

        private ConditionNodeViewModel Nodes => _container.ConditionNodeViewModel;

        private void Open(EntityType entityType)
        {
            Nodes.OpenedLocalEntityType = new LocalEntityType(entityType);
            Manager.OpenedLocalEntityType = new LocalEntityType(entityType);
        }

        /// <summary>As ConditionsTextBoxViewModel.ReflectList.</summary>
        private void Commit(string text)
        {
            _editor.Query = text;
            var expr = _editor.GetExpr();
            if (expr == null)
                return;
            _editor.Query = string.Empty;
            _editor.RefreshHit(0);
            Manager.Add(_converter.FromExpr(expr));
        }

        /// <summary>As the copy commands and the edit command write a chip back as text.</summary>
        private string ToText(ConstructedCondition condition) => _converter.ToExpr(condition).ToQuery(_service);

        [Fact]
        public void TypedTextBecomesChipsHandedToTheHost()
        {
            Commit("Campaign name : \"spring\" Amount >= \"5\"");

            var chips = Manager.ConstructedConditionList;
            Assert.Equal(new[] { "Campaign_CampaignName", "Campaign_Amount" }, chips.Select(c => c.ConditionNode.UniqueName));
            Assert.Equal(new SearchConditionType?[] { SearchConditionType.ContainsPart, SearchConditionType.GreaterThanEqual }, chips.Select(c => c.SearchConditionType));
            Assert.Equal(new[] { "spring", "5" }, chips.Select(c => c.SearchValues.Single()));
            Assert.Equal(string.Empty, _editor.Query);
            Assert.Equal(chips, _confirmed.Last());
        }

        [Fact]
        public void IncompleteTextIsLeftAlone()
        {
            Commit("Campaign name :");

            Assert.Empty(Manager.ConstructedConditionList);
            Assert.Equal("Campaign name :", _editor.Query);
            Assert.Empty(_confirmed);
        }

        [Fact]
        public void ChipStatesFollowTheValuesAndOnlyValidOnesAreConfirmed()
        {
            Commit("Campaign ID = \"12\" Amount = \"many\" User status = (\"Paused\", \"Bogus\") Nonexistent = \"1\"");

            var chips = Manager.ConstructedConditionList;
            Assert.Equal(
                new[] { ConstructedCondition.SearchValuesStatus.Normal, ConstructedCondition.SearchValuesStatus.Error, ConstructedCondition.SearchValuesStatus.PartiallyError, ConstructedCondition.SearchValuesStatus.Error },
                chips.Select(c => c.GetSearchValuesStatus(Manager.OpenedLocalEntityType)));
            Assert.Null(chips[3].ConditionNode);
            Assert.Equal(new[] { chips[0], chips[2] }, _confirmed.Last());
        }

        [Fact]
        public void SwitchingTheOpenedEntityMarksChipsOutOfTargetAndRebindsEnumFields()
        {
            Commit("Amount = \"5\" Campaign name : \"spring\" User status = \"Paused\" Nonexistent = \"1\"");
            var campaignStatus = Manager.ConstructedConditionList[2].ConditionNode;

            Open(EntityTypeCollection.Instance.AdGroup);

            var chips = Manager.ConstructedConditionList;
            Assert.False(chips[0].ConditionNode.IsTargetEntity("AdGroup"));
            Assert.True(chips[1].ConditionNode.IsTargetEntity("AdGroup"));
            Assert.NotSame(campaignStatus, chips[2].ConditionNode);
            Assert.Equal("AdGroup", chips[2].ConditionNode.Parent.UniqueName);
        }

        [Fact]
        public void ChipsTurnBackIntoTextThatCommitsToTheSameChips()
        {
            Commit("Campaign name -: (\"a\", \"b\") Start date = \"2024/05/01\" Campaign ID -= \"\"");
            var chips = Manager.ConstructedConditionList.ToList();

            // Copy all: the chips' texts joined with a space.
            var copied = string.Join(" ", chips.Select(ToText));
            // Edit: the chip leaves the list and its text goes into the box.
            Manager.Remove(chips[0]);
            _editor.Query = ToText(chips[0]);

            Commit(_editor.Query);
            Assert.Equal(new[] { chips[1], chips[2], chips[0] }, Manager.ConstructedConditionList);
            Manager.Remove();
            Commit(copied);
            Assert.Equal(chips, Manager.ConstructedConditionList);
        }

        [Fact]
        public void AChipOnAnUnknownFieldCanBeWrittenBackAndCompared()
        {
            Commit("Nonexistent = \"1\"");
            var chip = Manager.ConstructedConditionList.Single();

            Assert.Equal("= \"1\"", ToText(chip).Trim());
            Assert.False(chip.Equals((object)new ConstructedCondition()));
        }

        [Fact]
        public void DeletingOneOrAllChipsIsHandedToTheHost()
        {
            Commit("Campaign name : \"a\" Amount = \"5\"");
            var chips = Manager.ConstructedConditionList.ToList();

            Manager.Remove(chips[0]);
            Assert.Equal(new[] { chips[1] }, _confirmed.Last());
            Manager.Remove();
            Assert.Empty(_confirmed.Last());
        }

        [Fact]
        public void SavedSetIsRecalledAndRemoved()
        {
            var saved = new Dictionary<string, IEnumerable<ConstructedCondition>>();
            Commit("Campaign name : \"a\" Amount = \"5\"");
            var chips = Manager.ConstructedConditionList.ToList();
            // The host saves through SaveConditionsCommand and hands the sets back.
            Manager.SaveText = "mine";
            new SaveConditionsCommand((name, conditions) => saved[name] = conditions.ToList(), () => true).Execute(Manager);
            Nodes.SetSaveNodeList(saved);
            Manager.Remove();

            // As picking the saved row in the selector.
            var node = (SaveNode)Nodes.GetConditionNodeByName("mine");
            Manager.Reset(node.ConstructedConditions);
            Assert.Equal(chips, _confirmed.Last());

            // As deleting the saved row in the selector.
            Nodes.RemoveSaveNodeList(node);
            Nodes.RemoveHistoryCommand.Execute(node.Name);
            Assert.Null(Nodes.GetConditionNodeByName("mine"));
            Assert.Equal(new[] { "mine" }, _removedHistory);
        }

        [Fact]
        public void RecentHistoryKeepsTheTenNewestWithoutDuplicates()
        {
            for (var i = 1; i <= 12; i++)
            {
                Commit($"Campaign name : \"v{i}\"");
            }
            Commit("Campaign name : \"v5\"");

            string Name(int i) => "Campaign name : \"v" + i + "\"";
            Assert.Null(Nodes.GetConditionNodeByName(Name(2)));
            Assert.IsType<RecentHistoryNode>(Nodes.GetConditionNodeByName(Name(3)));
            Assert.Equal(new[] { Name(5), Name(12), Name(11) }, Nodes.SortedConditions.OfType<RecentHistoryNode>().Select(n => n.Name));

            // As deleting a recent row in the selector.
            Nodes.RemoveRecentHistoryNodeList((RecentHistoryNode)Nodes.GetConditionNodeByName(Name(12)));
            Assert.Null(Nodes.GetConditionNodeByName(Name(12)));
        }
    }
}
