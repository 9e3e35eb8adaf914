/*
 * Tests the condition builder by driving the text box view model's commands against the container.
 * Two callbacks record what the container hands back to the host. The constructor opens the first
 * local entity type and mimics the caret with a field that the text box delegates read and write.
 * The helpers type text and move the caret, pick a node, commit text, and write a chip back as
 * query text through the same converter and service the copy commands use. The tests then check
 * the chips, their states, the recent history and the saved sets.
 */
using CampaignEditor.Models.Search.Expressions;
using CampaignEditor.UI.Components.ConditionConstruction;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using Xunit;

namespace CampaignEditor.Tests.ConditionConstruction
{
    /// <summary>
    /// The condition builder's view models over the real catalogue and parser, joined as the main
    /// window joins them: the container, the opened entity type set through it, and the text box's
    /// view model, driven through its commands. The delegates the text box installs stand for the
    /// caret. One class: the container is a process-wide singleton.
    /// </summary>
    public class ConditionBuilderTests
    {
        /// <summary>
        /// Each list the container confirms is copied here. _confirmed.Last() is the latest set
        /// handed to the host, and an empty _confirmed means nothing has been confirmed yet.
        /// </summary>
        private readonly List<List<ConstructedCondition>> _confirmed = new List<List<ConstructedCondition>>();
        /// <summary>
        /// Names of saved sets that the container asks the host to remove.
        /// </summary>
        private readonly List<string> _removedHistory = new List<string>();
        private readonly CommonInstanceContainer _container;
        private readonly ConditionsTextBoxViewModel _textBox;
        /// <summary>
        /// Mimics the caret position. CaretIndex reads it, and SetFocusConditionTextBoxToPosition
        /// writes it.
        /// </summary>
        private int _caret;

        public ConditionBuilderTests()
        {
            _container = new CommonInstanceContainer(c => _confirmed.Add(c.ToList()), n => _removedHistory.Add(n));
            // The first local entity type is Campaign, as the first test checks. The field names
            // used in the queries below are resolved against it.
            _container.OpenedLocalEntityType = _container.LocalEntityTypes.First();
            _textBox = new ConditionsTextBoxViewModel(name => { })
            {
                CaretIndex = () => _caret,
                SetFocusConditionTextBoxToPosition = position => _caret = position,
                SetPlacementRectangle = caret => { },
            };
        }

        private ConstructedConditionManagerViewModel Manager => _container.ConstructedConditionManagerViewModel;

        private ConditionNodeViewModel Nodes => _container.ConditionNodeViewModel;

        private ConditionQueryEditor Editor => _textBox.ConditionQuery;

        /// <summary>As the text box does when text is typed: the caret moves to its end.</summary>
        private void Type(string text)
        {
            Editor.Query = text;
            _caret = text.Length;
            // The selection change is raised after the caret field has moved, so the view model
            // sees the caret at the end of the new text.
            _textBox.SelectionChangeCommand.Execute(true);
        }

        private void Select(IConditionNode node) => _textBox.SelectCommand.Execute(new SelectionNode { Node = node });

        private void Commit(string text)
        {
            Editor.Query = text;
            // A commit parses the whole query into chips. The tests show that the query is cleared
            // when it parses and left as typed when it does not.
            _textBox.ReflectListCommand.Execute(null);
        }

        /// <summary>As the copy commands write a chip as text.</summary>
        private string ToText(ConstructedCondition condition) => _textBox.ConstructedConditionConverter.ToExpr(condition).ToQuery(_textBox.ExprQueryService);

        [Fact]
        public void PickedFieldAndOperatorWithAValueBecomeAChipHandedToTheHost()
        {
            // The test also checks that an all-field node is offered in the list.
            Assert.Equal("Campaign", _container.OpenedLocalEntityType.EntityName);
            Assert.Contains(Nodes.SortedConditions, n => n.NodeType == NodeType.AllField);
            var field = Nodes.SortedConditions.First(n => n.Name == "Campaign name");

            // The chip is built step by step: the typed prefix, then the field, then the
            // ContainsPart operator, then the value. ReflectListCommand confirms it.
            Type("Camp");
            Select(field);
            Select(Nodes.GetOperatorNodes(SearchConditionGroupType.Text).Single(n => n.SearchConditionType == SearchConditionType.ContainsPart));
            Editor.CurrentValue = "spring";
            _textBox.ReflectListCommand.Execute(null);

            var chip = Manager.ConstructedConditionList.Single();
            Assert.Equal(("Campaign_CampaignName", (SearchConditionType?)SearchConditionType.ContainsPart, "spring"),
                (chip.ConditionNode.UniqueName, chip.SearchConditionType, chip.SearchValues.Single()));
            // Once the chip is made the query is emptied, and the single chip is exactly the list
            // handed to the host.
            Assert.Equal(string.Empty, Editor.Query);
            Assert.Equal(new[] { chip }, _confirmed.Last());
        }

        [Fact]
        public void AValueOrOperatorWithNoConditionUnderTheCaretStartsNone()
        {
            // With empty text the caret is at 0 and no condition lies under it, so setting a value
            // and an operator writes nothing into the query.
            Type(string.Empty);

            Editor.CurrentValue = "spring";
            Editor.CurrentOperator = BinaryOperators.Equal;

            Assert.Equal(string.Empty, Editor.Query);
        }

        [Fact]
        public void TypedEnumValueTextIsKeptWhileTheTicksFollowIt()
        {
            // The panel is built on its own with no-op callbacks and opened on the same entity
            // type.
            var panel = new ConditionPanelViewModel(type => { }, text => { }, () => false) { OpenedEntity = _container.OpenedLocalEntityType };
            panel.SelectedFieldItem = Nodes.SortedConditions.First(n => n.Name == "User status");
            string[] Ticked() => panel.EnumDisplayTextList.Where(i => i.IsSelected).Select(i => i.DisplayText).ToArray();

            panel.SearchValueText = "Paused";
            Assert.Equal(new[] { "Paused" }, Ticked());
            // Text that matches no enum value is kept as typed and clears the ticks. "Pause" is a
            // prefix of "Paused" but does not tick it.
            panel.SearchValueText = "Pause";
            Assert.Equal("Pause", panel.SearchValueText);
            Assert.Empty(Ticked());

            // Ticking an item writes its display text back into the value text.
            panel.EnumDisplayTextList.First(i => i.DisplayText == "Paused").IsSelected = true;
            Assert.Equal("Paused", panel.SearchValueText);
            panel.SearchValueText = string.Empty;
            panel.SelectedFieldItem = Nodes.SortedConditions.First(n => n.Name == "Campaign name");
        }

        [Fact]
        public void TypedTextBecomesChipsHandedToTheHost()
        {
            // In the query text, ":" becomes ContainsPart and ">=" becomes GreaterThanEqual. Each
            // field is found by its display name.
            Commit("Campaign name : \"spring\" Amount >= \"5\"");

            var chips = Manager.ConstructedConditionList;
            Assert.Equal(new[] { "Campaign_CampaignName", "Campaign_Amount" }, chips.Select(c => c.ConditionNode.UniqueName));
            Assert.Equal(new SearchConditionType?[] { SearchConditionType.ContainsPart, SearchConditionType.GreaterThanEqual }, chips.Select(c => c.SearchConditionType));
            Assert.Equal(new[] { "spring", "5" }, chips.Select(c => c.SearchValues.Single()));
            Assert.Equal(chips, _confirmed.Last());
        }

        [Fact]
        public void IncompleteTextIsLeftAlone()
        {
            Commit("Campaign name :");

            Assert.Empty(Manager.ConstructedConditionList);
            Assert.Equal("Campaign name :", Editor.Query);
            Assert.Empty(_confirmed);
        }

        [Fact]
        public void ChipStatesFollowTheValuesAndOnlyValidOnesAreConfirmed()
        {
            // Campaign ID "12" is Normal and Amount "many" is Error. "Paused" alongside "Bogus"
            // gives PartiallyError, and the unknown field gives Error with no node. Only chips 0
            // and 2 are handed to the host.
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
            // The node of the third chip is kept so the test can show that switching the type
            // gives that chip a different node.
            Commit("Amount = \"5\" Campaign name : \"spring\" User status = \"Paused\" Nonexistent = \"1\"");
            var campaignStatus = Manager.ConstructedConditionList[2].ConditionNode;

            // After switching to AdGroup, the Amount node does not target AdGroup while the name
            // node does. The User status chip is rebound to a node whose parent is AdGroup.
            _container.OpenedLocalEntityType = _container.LocalEntityTypes.Single(t => t.EntityName == "AdGroup");

            var chips = Manager.ConstructedConditionList;
            Assert.False(chips[0].ConditionNode.IsTargetEntity("AdGroup"));
            Assert.True(chips[1].ConditionNode.IsTargetEntity("AdGroup"));
            Assert.NotSame(campaignStatus, chips[2].ConditionNode);
            Assert.Equal("AdGroup", chips[2].ConditionNode.Parent.UniqueName);
        }

        [Fact]
        public void ChipsTurnBackIntoTextThatCommitsToTheSameChips()
        {
            // "-:" and "-=" also parse as operators. Several values go in parentheses, and an
            // empty value is accepted.
            Commit("Campaign name -: (\"a\", \"b\") Start date = \"2024/05/01\" Campaign ID -= \"\"");
            var chips = Manager.ConstructedConditionList.ToList();

            // Copy all: the chips' texts joined with a space.
            var copied = string.Join(" ", chips.Select(ToText));
            // Edit: the chip leaves the list and its text goes into the box.
            _textBox.EditCommand.Execute(chips[0]);
            // Edit takes the chip out of the list and puts its text in the box. Reflecting that
            // text adds the chip back at the end of the list.
            Assert.Equal(ToText(chips[0]), Editor.Query);

            _textBox.ReflectListCommand.Execute(null);
            Assert.Equal(new[] { chips[1], chips[2], chips[0] }, Manager.ConstructedConditionList);
            Manager.Remove();
            // With the list cleared, committing the joined copy text rebuilds chips equal to the
            // originals, in the same order.
            Commit(copied);
            Assert.Equal(chips, Manager.ConstructedConditionList);
        }

        [Fact]
        public void AChipOnAnUnknownFieldCanBeWrittenBackAndCompared()
        {
            Commit("Nonexistent = \"1\"");
            var chip = Manager.ConstructedConditionList.Single();

            // A chip with no node writes back only its operator and value. It is still not equal
            // to a blank condition.
            Assert.Equal("= \"1\"", ToText(chip).Trim());
            Assert.False(chip.Equals((object)new ConstructedCondition()));
        }

        [Fact]
        public void DeletingOneOrAllChipsIsHandedToTheHost()
        {
            Commit("Campaign name : \"a\" Amount = \"5\"");
            var chips = Manager.ConstructedConditionList.ToList();

            // Deleting one chip hands the remaining list to the host. Deleting all of them hands
            // an empty list.
            _textBox.DeleteCommand.Execute(chips[0]);
            Assert.Equal(new[] { chips[1] }, _confirmed.Last());
            _textBox.DeleteAllCommand.Execute(null);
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
            // The command saves under the manager's SaveText. SetSaveNodeList then makes "mine"
            // available as a SaveNode.
            new SaveConditionsCommand((name, conditions) => saved[name] = conditions.ToList(), () => true).Execute(Manager);
            Nodes.SetSaveNodeList(saved);
            Manager.Remove();

            var node = (SaveNode)Nodes.GetConditionNodeByName("mine");
            // Selecting the saved node restores its chips and hands them to the host, even though
            // Remove had cleared the list.
            Select(node);
            Assert.Equal(chips, _confirmed.Last());

            // Deleting the saved node removes it from the node list and passes its name to the
            // host's removal callback.
            _textBox.ConditionNodeDeleteCommand.Execute(node);
            Assert.Null(Nodes.GetConditionNodeByName("mine"));
            Assert.Equal(new[] { "mine" }, _removedHistory);
        }

        [Fact]
        public void RecentHistoryKeepsTheTenNewestWithoutDuplicates()
        {
            // Conditions v1 to v12 are committed, then v5 again. Only ten are kept: v1 and v2 drop
            // out and v3 remains, while re-committing v5 moves it to the front instead of adding a
            // duplicate.
            for (var i = 1; i <= 12; i++)
            {
                Commit($"Campaign name : \"v{i}\"");
            }
            Commit("Campaign name : \"v5\"");

            string Name(int i) => "Campaign name : \"v" + i + "\"";
            Assert.Null(Nodes.GetConditionNodeByName(Name(2)));
            Assert.IsType<RecentHistoryNode>(Nodes.GetConditionNodeByName(Name(3)));
            // History entries are listed newest first: v5, then v12 and v11. Only the first three
            // are compared.
            Assert.Equal(new[] { Name(5), Name(12), Name(11) }, Nodes.SortedConditions.OfType<RecentHistoryNode>().Select(n => n.Name));

            // Deleting a history node removes it from the list.
            _textBox.ConditionNodeDeleteCommand.Execute(Nodes.GetConditionNodeByName(Name(12)));
            Assert.Null(Nodes.GetConditionNodeByName(Name(12)));
        }
    }
}
