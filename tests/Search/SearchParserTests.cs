/*
 * Tests the search-condition parser in its two modes. A final parse (true) returns null for
 * unfinished text. A live parse (false) keeps partial conditions with their start and end offsets,
 * and GetTarget maps a caret offset to the property, operator or value being edited. The tests
 * also check that ToQuery prints a tree that parses back to the same nodes at the same offsets,
 * comparing the two through Shape, which renders each node with its offsets. Multi-word property
 * names and preset names are recognised only from the lists set on the parser.
 */
using CampaignEditor.Models.Search;
using CampaignEditor.Models.Search.Expressions;
using Xunit;

namespace CampaignEditor.Tests.Search
{
    public class SearchParserTests
    {
        /// <summary>
        /// "Preset.\"Unknown\"" fails the final parse because only "Top" is in PresetList.
        /// </summary>
        private readonly SearchParser _parser = new SearchParser
        {
            PropertyList = new[] { "Campaign name", "Ad group name" },
            PresetList = new[] { "Top" },
        };

        private readonly ExprQueryService _service = new ExprQueryService { NeedWrapDoubleQuartCheckFunc = name => true };

        public SearchParserTests()
        {
            // This is a static option shared by every parser. Setting it before each test makes
            // "All fields" parse as the any-property and print back from it.
            SearchParser.Options.AnyName = "All fields";
        }

        [Fact]
        public void LiveParseKeepsTheConditionBeingTyped()
        {
            // The text ends in the middle of a second property name, as it would while the user is
            // still typing.
            const string text = "Campaign name : \"sale\" Ad gr";
            var root = (AllExpr)_parser.Parse(text, false);

            var items = root.Items.Cast<BinaryExpr>().ToArray();
            // ":" reads as ContainsPart.
            Assert.Equal(BinaryOperators.ContainsPart, items[0].Ope.Value);
            Assert.Equal("sale", items[0].Right.ToString());
            Assert.Equal("Ad gr", items[1].Left.Name);
            // "Ad gr" matches no listed property, so it is kept as an unresolved name with no
            // operator.
            Assert.True(items[1].Left.Unresolved);
            Assert.Null(items[1].Ope);

            var target = root.GetTarget(text.Length);
            Assert.Equal(ExprKind.WordSearchProperty, target.Part);
            Assert.Same(items[1], target.TargetBinaryExpr);
            Assert.Same(items[1].Left, target.Target);
            Assert.Same(root, target.Parent);
            // Whitespace-only text gives no tree even in live mode.
            Assert.Null(_parser.Parse("  ", false));
        }

        [Fact]
        public void FinalParseTurnsTextIntoConditions()
        {
            // `= ""` is read as NullEqual and `-=` with an empty value as NotNullEqual. A leading
            // minus wraps the condition in a NegativeExpr, and a quoted value keeps its space.
            var root = (AllExpr)_parser.Parse("Campaign name = \"\" -Ad group name -= \"\" All fields : \"x y\" Preset.\"Top\"", true);

            var items = root.Items.ToArray();
            Assert.Equal(BinaryOperators.NullEqual, ((BinaryExpr)items[0]).Ope.Value);
            var negated = (BinaryExpr)((NegativeExpr)items[1]).Operand;
            Assert.Equal(BinaryOperators.NotNullEqual, negated.Ope.Value);
            Assert.Equal("Ad group name", negated.Left.Name);
            var any = (BinaryExpr)items[2];
            Assert.True(any.Left.IsAny);
            Assert.Equal("x y", ((ValueExpr)any.Right).Value);
            Assert.Equal("Top", ((PresetExpr)items[3]).Name);
        }

        [Theory]
        [InlineData("Campaign name")]
        [InlineData("Campaign name :")]
        [InlineData("Campaign name : \"sale")]
        [InlineData("Campaign name = (\"a\", \"b\"")]
        [InlineData("Campaign name := \"a\"")]
        [InlineData("= \"a\"")]
        [InlineData("Preset.\"Unknown\"")]
        [InlineData("Campaign name = \"a\" -")]
        public void FinalParseRefusesUnfinishedTextWhichTheLiveParseKeeps(string text)
        {
            // The cases are: a missing operator, a missing value, an unclosed quote, an unclosed
            // list, the unknown ":=", a missing property, an unknown preset and a trailing minus.
            Assert.Null(_parser.Parse(text, true));
            // The live parse still covers the whole text, ending at its length.
            Assert.Equal(text.Length, _parser.Parse(text, false).End);
        }

        [Fact]
        public void PrintedConditionsParseBackWithTheSamePositions()
        {
            // The second value contains a double quote, which must be escaped when printed.
            var list = new BinaryExpr(new PropertyExpr("Ad group name"), BinaryOperators.NotEqual, Expr.CreateValue(new[] { "x", "y\"z" }));
            var root = new AllExpr(
                new BinaryExpr(PropertyExpr.Any, BinaryOperators.Match, Expr.CreateValue(new[] { "a" })),
                list,
                new BinaryExpr(new PropertyExpr("Campaign name"), BinaryOperators.NullEqual, Expr.CreateValue(new[] { "" })),
                PresetExpr.Create(SearchParser.Options.ViewName, "Top"));

            var text = root.ToQuery(_service);

            // NotEqual prints as "-=" and an embedded quote is doubled. An empty NullEqual value
            // prints as `= ""`, and the any-property prints as the AnyName text.
            Assert.Equal("All fields : \"a\" Ad group name -= (\"x\", \"y\"\"z\") Campaign name = \"\" Preset.\"Top\"", text);
            // Shape includes offsets, so this passes only if printing gave the hand-built tree the
            // same positions that the parser assigns.
            Assert.Equal(Shape(root), Shape(_parser.Parse(text, true)));
            Assert.Equal("Ad group name", list.Left.ToQuery(_service));
            // The tree was built without positions, and after ToQuery its property starts where
            // "Ad group" appears in the printed text.
            Assert.Equal(text.IndexOf("Ad group"), list.Left.Start);
        }

        [Fact]
        public void CaretFindsThePropertyTheOperatorOrTheValue()
        {
            const string text = "Campaign name -= \"x\" Preset.\"Top\" Ad group name ";
            var root = (AllExpr)_parser.Parse(text, false);
            var first = (BinaryExpr)root.Items.First();

            Assert.Same(first.Left, root.GetTarget(3).Target);
            Assert.Equal(ExprKind.WordOperator, root.GetTarget(text.IndexOf("-=")).Part);
            // A caret just after the closing quote of "x" still targets that value.
            var value = root.GetTarget(text.IndexOf("\"x\"") + 3);
            Assert.Equal(ExprKind.WordValue, value.Part);
            Assert.Same(first.Right, value.Target);
            var preset = root.GetTarget(text.IndexOf("Preset"));
            // A caret on a preset reports AllOfConditions, with the preset itself as the target.
            Assert.Equal(ExprKind.AllOfConditions, preset.Part);
            Assert.Same(root.Items.ElementAt(1), preset.Target);
            // The trailing space after a complete property name still leaves the caret on that
            // property.
            var afterProperty = root.GetTarget(text.Length);
            Assert.Equal(ExprKind.WordSearchProperty, afterProperty.Part);
            Assert.Equal("Ad group name", afterProperty.TargetBinaryExpr.Left.Name);

            const string awaitingValue = "Campaign name = ";
            // After the operator and a space, GetTarget gives an empty value placeholder that
            // starts at the caret and has null text.
            var empty = _parser.Parse(awaitingValue, false).GetTarget(awaitingValue.Length);
            Assert.Equal(ExprKind.WordValue, empty.Part);
            Assert.Equal(awaitingValue.Length, empty.Target.Start);
            Assert.Null(empty.Target.ToString());
            const string complete = "Campaign name = \"x\" ";
            // After a complete condition and a space, there is nothing to target, so the result is
            // null.
            Assert.Null(_parser.Parse(complete, false).GetTarget(complete.Length));
        }

        [Fact]
        public void NegatedConditionWithAValueList()
        {
            // The list mixes a quoted value with the bare word b; both are read as text values.
            const string text = "-Campaign name : (\"a\", b)";
            var binary = (BinaryExpr)((NegativeExpr)((AllExpr)_parser.Parse(text, true)).Items.Single()).Operand;

            // The minus sits outside the condition, so the inner operator stays ContainsPart,
            // whose inverse is NotContains.
            Assert.Equal(BinaryOperators.NotContains, binary.Ope.Value.InverseOperator());
            Assert.Equal(new object[] { "a", "b" }, ((AnyValueExpr)binary.Right).Options.Select(o => o.Value));
            var target = _parser.Parse(text, false).GetTarget(text.Length);
            Assert.Equal(ExprKind.WordValue, target.Part);
            Assert.Equal("Campaign name", target.TargetBinaryExpr.Left.Name);
            // Text spread over several lines becomes one option per line.
            var panel = (AnyValueExpr)Expr.CreateValue("a" + Environment.NewLine + "b");
            Assert.Equal(2, panel.Options.Count());
        }

        [Theory]
        [InlineData(BinaryOperators.Equal)]
        [InlineData(BinaryOperators.NotEqual)]
        [InlineData(BinaryOperators.ContainsPart)]
        [InlineData(BinaryOperators.NotContains)]
        [InlineData(BinaryOperators.GreaterThan)]
        [InlineData(BinaryOperators.GreaterThanEqual)]
        [InlineData(BinaryOperators.LessThan)]
        [InlineData(BinaryOperators.LessThanEqual)]
        public void EditorMarkReadsBackAsTheSameOperator(BinaryOperators op)
        {
            // The mark that GetMark gives for each operator must parse back to that same operator.
            var binary = (BinaryExpr)((AllExpr)_parser.Parse("Campaign name " + op.GetMark() + " 1", false)).Items.Single();
            Assert.Equal(op, binary.Ope.Value);
        }

        /// <summary>
        /// Renders a tree as kind, start-end offsets and children, for example "Campaign name0-13"
        /// for the property at the start of the text. Any node kind not listed is cast to
        /// PresetExpr and throws if it is something else.
        /// </summary>
        private static string Shape(Expr e)
        {
            switch (e)
            {
                case AllExpr all:
                    return $"All{all.Start}-{all.End}(" + string.Join(",", all.Items.Select(Shape)) + ")";
                case NegativeExpr negative:
                    return $"Neg{negative.Start}-{negative.End}(" + Shape(negative.Operand) + ")";
                case BinaryExpr binary:
                    return $"Bin{binary.Start}-{binary.End}({Shape(binary.Left)},{binary.Ope.Value}{binary.Ope.Start}-{binary.Ope.End},{Shape(binary.Right)})";
                case AnyValueExpr list:
                    return $"List{list.Start}-{list.End}(" + string.Join(",", list.Options.Select(Shape)) + ")";
                case ValueExpr value:
                    return $"{value.Value}{value.Start}-{value.End}";
                case PropertyExpr property:
                    return $"{property.Name}{property.Start}-{property.End}";
                default:
                    return $"{((PresetExpr)e).Name}{e.Start}-{e.End}";
            }
        }
    }
}
