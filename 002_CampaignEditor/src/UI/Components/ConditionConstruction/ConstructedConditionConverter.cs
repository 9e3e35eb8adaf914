/*
 * Converts between parsed search expressions and the editable condition rows of the
 * condition-construction UI, and checks the values typed into those rows.
 * ConstructedConditionConverter.FromExpr walks an expression tree and emits one
 * ConstructedCondition per comparison. Combined expressions are flattened, presets expand to their
 * stored conditions, and a negated comparison becomes the comparison with the inverse operator.
 * ToExpr turns a single row back into a preset reference or a BinaryExpr. Each
 * ConstructedCondition holds a node, an operator and raw value strings. GetSearchValues normalizes
 * those strings for the node type, and GetSearchValuesStatus validates them against the operator
 * and the field's group type.
 */
using CampaignEditor.Models.Search;
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Models.Search.Expressions;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 条件編集クラス
    /// </summary>
    public class ConstructedCondition : ViewModelBase, IEquatable<ConstructedCondition>
    {
        /// <summary>
        /// Creates an empty row: a BlankNode with no operator and no values.
        /// </summary>
        public ConstructedCondition()
            : this(new BlankNode(), null, null)
        {
        }

        public ConstructedCondition(
            IConditionNode node,
            SearchConditionType? searchConditionType,
            string[] searchValues,
            bool targetIsAllField = false,
            bool isInvalid = false)
        {
            ConditionNode = node;
            SearchConditionType = searchConditionType;
            SearchValues = searchValues;
            // The list is get-only and starts empty; rows are added through AddOrCondition or
            // AddOrConditions.
            OrConditions = new List<ConstructedCondition>();
            TargetIsAllField = targetIsAllField;
            IsInvalid = isInvalid;
        }

        private IConditionNode _conditionNode;

        public IConditionNode ConditionNode
        {
            get => _conditionNode;
            // ViewModelBase.Set stores the value and raises PropertyChanged when it differs, so
            // bound editors refresh; the other setters below work the same way.
            set => Set(ref _conditionNode, value);
        }

        private SearchConditionType? _searchConditionType;

        public SearchConditionType? SearchConditionType
        {
            get => _searchConditionType;
            set => Set(ref _searchConditionType, value);
        }

        private string[] _searchValues;

        public string[] SearchValues
        {
            get => _searchValues;
            set => Set(ref _searchValues, value);
        }

        /// <summary>
        /// Returns null when SearchValues is null; otherwise maps each raw string to the form sent
        /// to the search. Enum rows that do not use display text replace a matching display text
        /// with its EnumValue, so if "Active" is listed with value 1, it becomes "1". Flag rows
        /// turn each value into TrueValue or FalseValue. Number, Decimal and Date fields are
        /// normalized, and every other case keeps the string as typed.
        /// </summary>
        public string[] GetSearchValues(string entityUniqueName)
            => SearchValues?.Select(
                value =>
                {
                    switch (ConditionNode.NodeType)
                    {
                        case NodeType.EnumField:
                            var enumNode = (EnumFieldNode)ConditionNode;
                            if (enumNode.UseDisplayText)
                                return value;

                            var items = enumNode
                                .GetDisplayTexts(entityUniqueName)
                                .Where(x => x.DisplayText == value)
                                .ToArray();
                            // When no display text matches, the original string passes through
                            // unchanged; if several match, the first one wins.
                            return items.Any() ? items.First().EnumValue.ToString() : value;
                        case NodeType.FlagField:
                            var flagNode = (FlagFieldNode)ConditionNode;
                            // Anything other than TrueText, including null or FalseText, becomes
                            // FalseValue.
                            return (flagNode.TrueText == value ? flagNode.TrueValue : flagNode.FalseValue).ToString();
                        case NodeType.Field:
                            switch (ConditionNode?.SearchConditionGroupType)
                            {
                                case SearchConditionGroupType.Number:
                                    return value?.ToLongText();
                                case SearchConditionGroupType.Decimal:
                                    return value?.ToDecimalText();
                                case SearchConditionGroupType.Date:
                                    // A parseable date is rewritten as four-digit year/two-digit
                                    // month/two-digit day. An unparseable one breaks out of the
                                    // inner switch and is returned unchanged.
                                    if (DateTime.TryParse(value, out var date))
                                        return date.ToString("yyyy/MM/dd");
                                    break;
                            }
                            return value;
                        default:
                            return value;
                    }
                }).ToArray();

        /// <summary>
        /// Fixed at construction. FromExpr sets it when the comparison's left side is the
        /// any-property, and ToExpr then emits PropertyExpr.Any instead of a named property.
        /// </summary>
        public bool TargetIsAllField { get; }

        public bool IsInvalid { get; }

        public IList<ConstructedCondition> OrConditions { get; }

        public void AddOrCondition(IConditionNode node)
        {
            // The new row takes this row's operator and the same SearchValues array reference,
            // with only the node changed.
            OrConditions.Add(new ConstructedCondition(node, SearchConditionType, SearchValues));
        }

        public void AddOrConditions(IEnumerable<IConditionNode> nodes)
        {
            foreach (var node in nodes)
            {
                AddOrCondition(node);
            }
        }

        public override int GetHashCode()
        {
            // Only the node's UniqueName and the operator are hashed; values are left out, so rows
            // that Equals treats as equal, such as those differing only in value case, still share
            // a hash. A null node contributes 0.
            return ((ConditionNode?.UniqueName.GetHashCode()) ?? 0)
                ^ ((int?)SearchConditionType ?? 0);
        }

        public override bool Equals(object obj)
        {
            // A null argument or another type gives false. OrConditions, TargetIsAllField and
            // IsInvalid take no part in equality.
            var operand = obj as ConstructedCondition;

            if (operand == null)
                return false;

            // Values are compared as sorted multisets, case-insensitively, so {"b","A"} equals
            // {"a","B"}.
            return (ConditionNode?.UniqueName == operand.ConditionNode?.UniqueName)
                   && (SearchConditionType == operand.SearchConditionType)
                   && (SearchValues ?? Enumerable.Empty<string>()).OrderBy(x => x).SequenceEqual(
                          (operand.SearchValues ?? Enumerable.Empty<string>()).OrderBy(x => x),
                          StringComparer.OrdinalIgnoreCase);
        }

        public bool Equals(ConstructedCondition other)
        {
            // Same comparison as Equals(object); a null SearchValues array compares equal to an
            // empty one.
            if (ReferenceEquals(other, null))
                return false;

            return (ConditionNode?.UniqueName == other.ConditionNode?.UniqueName)
                   && (SearchConditionType == other.SearchConditionType)
                   && (SearchValues ?? Enumerable.Empty<string>()).OrderBy(x => x).SequenceEqual(
                          (other.SearchValues ?? Enumerable.Empty<string>()).OrderBy(x => x),
                          StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Validation runs in three stages. An operator not offered for the node's group type is an
        /// Error. An operator that needs no value is then checked only for stray values. Otherwise
        /// the group-type check decides. openedEntity is used only for Enum fields.
        /// </summary>
        internal SearchValuesStatus GetSearchValuesStatus(LocalEntityType openedEntity = null)
        {
            // 脱落した項目があるか
            if (SearchConditionType != null)
            {
                // Preset rows skip this check. With a null ConditionNode the lookup yields null,
                // the ?? makes it false, and the row is an Error.
                if (ConditionNode?.NodeType != NodeType.Preset && !(ConditionNode?.SearchConditionGroupType.GetDisplayCollection().ContainsKey((SearchConditionType)SearchConditionType) ?? false))
                {
                    return SearchValuesStatus.Error;
                }
            }
            // ヌル又は空白を許容する演算子の場合
            if (SearchConditionType?.GetNecessaryValue() == false)
            {
                // Examples: no values or {""} pass; {"0"} or {"", ""} are Errors.
                if (SearchValues != null && SearchValues.Any())
                {
                    // 条件値を実数での入力を表示する場合に備えて
                    // 表示を 0 にした場合は、許可する
                    if (SearchValues.Length != 1 || !string.IsNullOrEmpty(SearchValues[0]))
                    {
                        return SearchValuesStatus.Error;
                    }
                }
                return SearchValuesStatus.Normal;
            }

            // Text is always accepted. Group types not listed here, and a null node, fall through
            // to Normal.
            switch (ConditionNode?.SearchConditionGroupType)
            {
                case SearchConditionGroupType.Text:
                    return SearchValuesStatus.Normal;
                case SearchConditionGroupType.Id:
                    return !IsId() ? SearchValuesStatus.Error : SearchValuesStatus.Normal;
                case SearchConditionGroupType.Number:
                    return !IsNumeric() ? SearchValuesStatus.Error : SearchValuesStatus.Normal;
                case SearchConditionGroupType.Date:
                    return !IsDate() ? SearchValuesStatus.Error : SearchValuesStatus.Normal;
                case SearchConditionGroupType.Flag:
                    return IsFlagValue();
                case SearchConditionGroupType.Enum:
                    // Enum display texts are looked up per entity, so the entity name is resolved
                    // from the opened entity first.
                    var entityUniqueName = ConditionNodeViewModel.GetEntityUniqueName(openedEntity);
                    return IsEnumValue(entityUniqueName);
                case SearchConditionGroupType.Decimal:
                    return !IsNumericDecimal() ? SearchValuesStatus.Error : SearchValuesStatus.Normal;
            }

            return SearchValuesStatus.Normal;
        }

        /// <summary>
        /// PartiallyError is produced only by IsEnumValue, when some values match the enum and some
        /// do not.
        /// </summary>
        internal enum SearchValuesStatus
        {
            Normal,
            Error,
            PartiallyError,
        }

        /// <summary>
        /// Unlike the other single-value checks, several values are allowed here, but only the
        /// first is validated as a long; a blank first value passes.
        /// </summary>
        private bool IsId()
        {
            if (SearchValues == null || !SearchValues.Any())
                return true;

            return IsNumericLong(SearchValues[0], out var _);
        }

        private bool IsNumeric()
        {
            if (SearchValues == null || !SearchValues.Any())
                return true;

            // 数量は単値だけ
            if (SearchValues.Length > 1)
                return false;

            // A blank single value passes because IsNumericLong accepts blank input.
            return IsNumericLong(SearchValues[0], out var _);
        }

        /// <summary>
        /// リソースから取得した文字列を数値に変換しつつ検証する。
        /// </summary>
        /// 数量の場合はカンマを許可しているため、数値型に変換すると失敗する恐れがあるので、数値変換しない場合がある。
        private static bool IsNumericInt(string searchValue, out int intValue)
        {
            // Blank input is accepted and reports 0. IsEnumValue rejects blanks before calling
            // this, so that 0 is never looked up there.
            intValue = 0;
            // 未入力の場合
            if (string.IsNullOrWhiteSpace(searchValue))
                return true;

            return int.TryParse(searchValue, out intValue);
        }

        /// <summary>
        /// リソースから取得した文字列を数値に変換しつつ検証する。
        /// </summary>
        /// 数量の場合はカンマを許可しているため、数値型に変換すると失敗する恐れがあるので、数値変換しない場合がある。
        private static bool IsNumericLong(string searchValue, out long longValue)
        {
            longValue = 0;
            // The string is normalized with ToLongText before parsing, but the blank check uses
            // the raw input. A null input leaves longString null and returns true with 0.
            var longString = searchValue?.ToLongText();
            // 未入力の場合
            if (string.IsNullOrWhiteSpace(searchValue))
                return true;

            return long.TryParse(longString, out longValue);
        }

        private bool IsNumericDecimal()
        {
            if (SearchValues == null || !SearchValues.Any())
                return true;

            // 実数は単値だけ
            if (SearchValues.Length > 1)
                return false;

            // Same pattern as IsNumericLong: the parse uses the normalized text, and a blank raw
            // value passes.
            var decimalString = SearchValues[0]?.ToDecimalText();
            // 未入力の場合
            return string.IsNullOrWhiteSpace(SearchValues[0])
                || decimal.TryParse(decimalString, out var _);
        }

        private bool IsDate()
        {
            // 表記があっているかはバインドフィールドでチェック済み

            if (SearchValues == null || !SearchValues.Any())
                return true;

            // 日付は単値だけ
            if (SearchValues.Length > 1)
                return false;
            // Parsing uses the current culture. A single empty string fails here, unlike in the
            // numeric checks.
            return DateTime.TryParse(SearchValues[0], out _);
        }

        /// <summary>
        /// Values pass through GetSearchValues first. When display text is not used, a typed
        /// display text has therefore already become its enum number before the integer check
        /// below.
        /// </summary>
        private SearchValuesStatus IsEnumValue(string entityUniqueName)
        {
            var searchValues = GetSearchValues(entityUniqueName);
            if (searchValues == null || !searchValues.Any())
                return SearchValuesStatus.Normal;

            var node = (EnumFieldNode)ConditionNode;
            // 一つでも存在する値がなければ、問題あり
            var containsAny = false;
            // Despite its name, existsAny marks that at least one value failed to match.
            // containsAny marks that at least one value matched.
            var existsAny = false;
            foreach (var searchValue in searchValues)
            {
                // With display text in use, each value is compared directly against the entity's
                // display texts.
                if (node.UseDisplayText)
                {
                    if (!ContainsEnum(searchValue, entityUniqueName))
                    {
                        existsAny = true;
                    }
                    else
                    {
                        containsAny = true;
                    }
                }
                else
                {
                    // Here a blank value counts as a failure, whereas IsNumericInt alone would
                    // accept it.
                    if (string.IsNullOrWhiteSpace(searchValue))
                    {
                        existsAny = true;
                    }
                    else if (!IsNumericInt(searchValue, out var searchValueInt))
                    {
                        existsAny = true;
                    }
                    else if (ContainsEnum(searchValueInt, entityUniqueName))
                    {
                        containsAny = true;
                    }
                    else
                    {
                        existsAny = true;
                    }
                }
            }

            if (!existsAny)
            {
                return SearchValuesStatus.Normal;
            }

            // Example: values {"1", "x"}, where 1 is a listed enum value. "1" matches and "x"
            // fails the int parse, so the result is PartiallyError; if every value failed, it
            // would be Error.
            return containsAny ? SearchValuesStatus.PartiallyError : SearchValuesStatus.Error;
        }

        private SearchValuesStatus IsFlagValue()
        {
            if (SearchValues == null || !SearchValues.Any())
                return SearchValuesStatus.Normal;

            // Only the first value is checked; it must equal TrueText or FalseText. A node that is
            // not a FlagFieldNode makes it an Error.
            return !ContainsFlag(SearchValues[0]) ? SearchValuesStatus.Error : SearchValuesStatus.Normal;
        }

        private bool ContainsEnum(int searchValue, string entityUniqueName)
        {
            var enumNode = ConditionNode as EnumFieldNode;
            if (enumNode == null)
                return false;

            // Matches on the numeric EnumValue within the entity's display-text list; a non-enum
            // node gives false.
            return enumNode.GetDisplayTexts(entityUniqueName).Any(x => x.EnumValue == searchValue);
        }

        private bool ContainsEnum(string searchValue, string entityUniqueName)
        {
            var enumNode = ConditionNode as EnumFieldNode;
            if (enumNode == null)
                return false;
            // Matches on DisplayText exactly, with case-sensitive ordinal string equality.
            return enumNode.GetDisplayTexts(entityUniqueName).Any(x => x.DisplayText == searchValue);
        }

        private bool ContainsFlag(string searchValue)
        {
            var flagNode = ConditionNode as FlagFieldNode;
            if (flagNode == null)
                return false;

            return flagNode.TrueText == searchValue || flagNode.FalseText == searchValue;
        }
    }

    /// 上位のノード(&&、||、!)
    /// 検索条件(==, !=, <, <=, =>, > 、に乗っ取る)
    /// 値(Valueは複数持つ)
    /// Optionは第二の値を持ちたければ値
    /// ValueはNodeの格納する値
    internal class ConstructedConditionConverter
    {
        internal ConstructedConditionConverter(CommonInstanceContainer container)
        {
            // The container's ConditionNodeViewModel resolves field and preset names to nodes in
            // both conversion directions.
            _container = container;
        }

        private CommonInstanceContainer _container;

        /// <summary>
        /// 式から、表示形式条件リストを作成する。
        /// </summary>
        public IEnumerable<ConstructedCondition> FromExpr(Expr expr)
        {
            // This is an iterator, so nothing runs, and no exception is thrown, until the result
            // is enumerated. The kinds that throw here are not accepted at the top level, only
            // inside a Binary expression.
            switch (expr.Kind)
            {
                case ExprKind.SearchString:
                case ExprKind.Property:
                case ExprKind.Value:
                case ExprKind.Relational:
                case ExprKind.Logical:
                    throw new InvalidOperationException();
                case ExprKind.Negative:
                    // A negated comparison is rewritten with the operator from InverseOperator and
                    // converted recursively, taking its single row. A negated preset yields the
                    // preset's stored rows as they are, without inversion. Any other operand
                    // yields nothing.
                    var negativeOper = ((NegativeExpr)expr).Operand;
                    // negativeExprなら、相対検索のみになる
                    if (negativeOper is BinaryExpr operandBinaryExpr)
                    {
                        yield return
                            FromExpr(
                                    new BinaryExpr(
                                        operandBinaryExpr.Left,
                                        operandBinaryExpr.Ope.Value.InverseOperator(),
                                        operandBinaryExpr.Right))
                                .FirstOrDefault();
                    }
                    else if (negativeOper is PresetExpr operandPresetExpr)
                    {
                        // The resolved node is cast to PresetNode, so a name resolving to another
                        // node type throws InvalidCastException.
                        var node = _container.ConditionNodeViewModel.GetConditionNodeByName(operandPresetExpr.Name);
                        foreach (var condition in ((PresetNode)node).ConstructedConditions)
                        {
                            yield return condition;
                        }
                    }
                    break;
                case ExprKind.Binary:
                    var binaryExpr = (BinaryExpr)expr;

                    IConditionNode conditionNode;
                    // The any-property has no node to look up, so an AllFieldNode stands in and
                    // the row is flagged TargetIsAllField.
                    if (!binaryExpr.Left.IsAny)
                    {
                        conditionNode = _container.ConditionNodeViewModel.GetConditionNodeByName(binaryExpr.Left.Name);
                    }
                    else
                    {
                        conditionNode = new AllFieldNode();
                    }

                    // The node type is passed to Convert, but Convert maps on the operator alone.
                    yield return new ConstructedCondition(
                        conditionNode,
                        Convert(binaryExpr.Ope.Value, conditionNode?.NodeType),
                        GetValues(conditionNode, binaryExpr.Right),
                        binaryExpr.Left.IsAny);
                    break;
                case ExprKind.Combined:
                    // Each item is converted recursively and the rows are concatenated in order;
                    // how the items were combined is not kept in the rows.
                    foreach (var item in ((AllExpr)expr).Items.SelectMany(FromExpr))
                    {
                        yield return item;
                    }
                    break;
                case ExprKind.Preset:
                    var presetNode = _container.ConditionNodeViewModel.GetConditionNodeByName(((PresetExpr)expr).Name);
                    foreach (var condition in ((PresetNode)presetNode).ConstructedConditions)
                    {
                        yield return condition;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// 複数ノードから、式を作成する
        /// </summary>
        public Expr ToExpr(ConstructedCondition condition)
        {
            // A preset row becomes a reference to the preset by name, using the parser's view-name
            // option. Its OrConditions, like those of any row, are not written out.
            if (condition.ConditionNode?.NodeType == NodeType.Preset)
            {
                return PresetExpr.Create(SearchParser.Options.ViewName, condition.ConditionNode.Name);
            }

            // SearchConditionType.Value throws InvalidOperationException if the operator is null.
            return new BinaryExpr(
                condition.TargetIsAllField ? PropertyExpr.Any : new PropertyExpr(condition.ConditionNode?.Name),
                // ViewModelのバインディングでできているため、型は成立している
                ConvertToBinaryOpe(condition.SearchConditionType.Value),
                Expr.CreateValue(condition.SearchValues));
        }

        /// <summary>
        /// A list value becomes one string per option, with a null option value giving a null
        /// entry. Any other value must be a ValueExpr, or the cast throws, and gives a one-element
        /// array.
        /// </summary>
        private static string[] GetValues(IConditionNode node, ValueBaseExpr expr)
        {
            // リストの場合
            if (expr is AnyValueExpr)
            {
                return ((AnyValueExpr)expr).Options.Select(v => v.Value?.ToString()).ToArray();
            }
            return new[]
            {
                GetValue(node, (ValueExpr)expr),
            };
        }

        private static string GetValue(IConditionNode node, ValueExpr expr)
        {
            // Returns the value's ToString text, or null when the value is null.
            return expr.Value?.ToString();
        }

        /// <summary>
        /// Maps parser operators to UI operators. Match and NotMatch become ContainsPart and
        /// NotContains, and NullEqual and NotNullEqual become Empty and NotEmpty. Unknown throws
        /// ArgumentException.
        /// </summary>
        private static SearchConditionType Convert(BinaryOperators binaryOperator, NodeType? nodeType)
        {
            switch (binaryOperator)
            {
                case BinaryOperators.Unknown:
                    throw new ArgumentException();
                case BinaryOperators.Equal:
                    return SearchConditionType.Equal;
                case BinaryOperators.NotEqual:
                    return SearchConditionType.NotEqual;
                case BinaryOperators.Match:
                    return SearchConditionType.ContainsPart;
                case BinaryOperators.NotMatch:
                    return SearchConditionType.NotContains;
                case BinaryOperators.GreaterThan:
                    return SearchConditionType.GreaterThan;
                case BinaryOperators.GreaterThanEqual:
                    return SearchConditionType.GreaterThanEqual;
                case BinaryOperators.LessThan:
                    return SearchConditionType.LessThan;
                case BinaryOperators.LessThanEqual:
                    return SearchConditionType.LessThanEqual;
                case BinaryOperators.NullEqual:
                    return SearchConditionType.Empty;
                case BinaryOperators.NotNullEqual:
                    return SearchConditionType.NotEmpty;
                default:
                    throw new ArgumentOutOfRangeException(nameof(binaryOperator), binaryOperator, null);
            }
        }

        /// <summary>
        /// The exact inverse of Convert, so a row converted from an expression maps back to the
        /// same operator.
        /// </summary>
        private static BinaryOperators ConvertToBinaryOpe(SearchConditionType searchType)
        {
            switch (searchType)
            {
                case SearchConditionType.Equal:
                    return BinaryOperators.Equal;
                case SearchConditionType.GreaterThanEqual:
                    return BinaryOperators.GreaterThanEqual;
                case SearchConditionType.GreaterThan:
                    return BinaryOperators.GreaterThan;
                case SearchConditionType.LessThanEqual:
                    return BinaryOperators.LessThanEqual;
                case SearchConditionType.LessThan:
                    return BinaryOperators.LessThan;
                case SearchConditionType.ContainsPart:
                    return BinaryOperators.Match;
                case SearchConditionType.NotContains:
                    return BinaryOperators.NotMatch;
                case SearchConditionType.NotEqual:
                    return BinaryOperators.NotEqual;
                case SearchConditionType.Empty:
                    return BinaryOperators.NullEqual;
                case SearchConditionType.NotEmpty:
                    return BinaryOperators.NotNullEqual;
                default:
                    throw new ArgumentOutOfRangeException(nameof(searchType), searchType, null);
            }
        }
    }
}
