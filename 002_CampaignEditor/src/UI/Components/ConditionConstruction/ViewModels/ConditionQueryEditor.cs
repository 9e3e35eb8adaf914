/*
 * Keeps a search query string and its parsed expression tree in step while the user edits
 * conditions. Assigning Query reparses the text into RealTimeExpression. RefreshHit then finds the
 * part under a caret position and raises notifications, which the RaisePropertyChanged override
 * turns into CurrentPropertyItem and CurrentOperatorType. The Set methods edit the tree through
 * ReplaceHitText, write it back as text with SetQueryOnReverse, move the hit to the edited part
 * and return a caret position. Container must be assigned before those notifications fire, because
 * the override looks up condition nodes through it.
 */
using System;
using System.Linq;
using CampaignEditor.Models.Search;
using CampaignEditor.Models.Search.Expressions;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    public class ConditionQueryEditor : ViewModelBase
    {
        /// <summary>
        /// Renders expressions back to query text, both when the tree is written into Query and
        /// when CurrentProperty is read.
        /// </summary>
        public ExprQueryService ExprQueryService { get; set; } = new ExprQueryService();

        /// <summary>
        /// The same parser serves the live parse of each Query change and the final parse in
        /// GetExpr.
        /// </summary>
        public ConditionQueryEditor(SearchParser searchParser)
        {
            SearchParser = searchParser;
        }


        private System.Windows.Input.ICommand _textChangedCommand;

        public SearchParser SearchParser { get; set; }

        /// <summary>
        /// Dereferenced by the RaisePropertyChanged override to look up condition nodes by name, so
        /// it must be set before a hit on a condition is refreshed or any setter runs.
        /// </summary>
        internal CommonInstanceContainer Container { get; set; }

        public System.Windows.Input.ICommand TextChangedCommand
        {
            get
            {
                return
                    _textChangedCommand ??
                    (_textChangedCommand = new RelayCommand<string>((value) =>
                    {
                    }));
            }
        }

        /// <summary>
        /// Starts as null; the Query setter and SetQueryOnReverse are the only writers.
        /// </summary>
        private string _query = null;

        public string Query
        {
            get { return _query; }
            set
            {
                // Unchanged text is ignored, so it causes no reparse and no notification.
                if (_query != value)
                {
                    _query = value;
                    // Reparses before notifying, so listeners of Query already see the matching
                    // RealTimeExpression; CurrentTarget is not refreshed here and keeps its old
                    // value until RefreshHit is called.
                    RefreshRealTimeExprAndHit(_query);
                    RaisePropertyChanged(nameof(Query));
                }
            }
        }

        /// <summary>
        /// True only while SetQueryOnReverse writes the tree back as text; RefreshHit ignores calls
        /// during that window.
        /// </summary>
        private bool queryUpdating = false;

        private void SetQueryOnReverse(Expr expr)
        {
            queryUpdating = true;
            try
            {
                // Clearing the field first makes the setter's inequality check pass even when the
                // rendered text equals the old text, so the query is reparsed and
                // RealTimeExpression is replaced by the parser's result for that text.
                _query = null;
                Query = expr.ToQuery(ExprQueryService);
            }
            finally
            {
                // Reset in finally, so an exception from rendering or parsing cannot leave
                // RefreshHit disabled.
                queryUpdating = false;
            }
        }

        private void RefreshRealTimeExprAndHit(string text)
        {
            // Passes false as the second parser argument, whereas GetExpr passes true.
            RealTimeExpression = SearchParser.Parse(text, false);
        }

        public Expr RealTimeExpression { get; private set; }

        /// <summary>
        /// Returns false without moving the hit while the tree is being written back, and true
        /// otherwise.
        /// </summary>
        public bool RefreshHit(int position)
        {
            if (queryUpdating)
            {
                return false;
            }

            // Null when there is no parsed expression; each of the following notifications is
            // routed through the override, which recomputes CurrentPropertyItem and
            // CurrentOperatorType from this target.
            CurrentTarget = RealTimeExpression?.GetTarget(position);
            RaisePropertyChanged(nameof(CurrentProperty));
            RaisePropertyChanged(nameof(CurrentOperator));
            RaisePropertyChanged(nameof(CurrentOperatorType));
            RaisePropertyChanged(nameof(CurrentValue));
            return true;
        }

        public InputTarget CurrentTarget { get; private set; }

        /// <summary>
        /// Gives the start of the part under the caret; failing that, one past the end of the whole
        /// expression; with no expression, 0. For example, with no target and an expression ending
        /// at 12 the candidate is 13.
        /// </summary>
        public int NextCaretCandidate => CurrentTarget?.Target?.Start ?? RealTimeExpression?.End + 1 ?? 0;

        public ExprKind? CurrentExprPart => CurrentTarget?.Part;

        /// <summary>
        /// Also true when there is no target, no binary condition or no left side at all.
        /// </summary>
        public bool CurrentPropertyIsUnresolved => CurrentTarget?.TargetBinaryExpr?.Left?.Unresolved ?? true;

        /// <summary>
        /// False both when no operator exists and when it holds the enum's default value.
        /// </summary>
        public bool HasBinaryOperator => (CurrentTarget?.TargetBinaryExpr?.Ope?.Value ?? default(BinaryOperators)) != default(BinaryOperators);

        /// <summary>
        /// Replaces the part named by targetKind, or else the part under the caret, with value,
        /// writes the tree back into Query and returns the caret position after the edited part.
        /// </summary>
        private int ReplaceHitText(string value, ExprKind? targetKind = null)
        {
            // Trailing whitespace is dropped from property names, e.g. "Name " becomes "Name";
            // AddSpaceToCurrentEnd adds a single separator afterwards.
            Func<string, string> trimPropertyName = (n) => n.TrimEnd();
            if (CurrentTarget?.Target != null)
            {

                // When the caret sits on the condition list itself, value always becomes the
                // property of a fresh condition, whatever targetKind was requested.
                if (CurrentTarget.Part == ExprKind.AllOfConditions)
                {
                    var newCondition = new BinaryExpr(new PropertyExpr(trimPropertyName(value)));
                    var parentList = CurrentTarget.Parent as AllExpr;
                    if (parentList != null)
                    {
                        // The new condition takes the target's place in the list and the whole
                        // root is written back, so the other conditions are kept.
                        parentList.ReplaceItem(CurrentTarget.Target, newCondition);
                        SetQueryOnReverse((CurrentTarget.Root));
                        RefreshHit(newCondition.End);
                    }
                    else
                    {
                        // Without a list parent the new condition becomes the entire query.
                        SetQueryOnReverse(newCondition);
                        RefreshHit(newCondition.End);
                    }
                    return newCondition.End;
                }


                // An explicit kind overrides the part the caret is on, so for example an operator
                // can be replaced while the caret is on the property of the same condition.
                var targetKindV = targetKind ?? CurrentTarget.Part;
                Expr targetInsteadOf = null;
                switch (targetKindV)
                {
                    case ExprKind.Property:
                    {
                        // Each case assigns the new node into the matching slot of the hit
                        // condition and keeps it so its end can be read afterwards.
                        targetInsteadOf = CurrentTarget.TargetBinaryExpr.Left = new PropertyExpr(trimPropertyName(value));
                        break;
                    }
                    case ExprKind.Ope:
                    {
                        targetInsteadOf = CurrentTarget.TargetBinaryExpr.Ope = new BinaryOeratorExpr(BinaryOeratorHelper.Parse(value));
                        break;
                    }
                    case ExprKind.Values:
                    {
                        targetInsteadOf = CurrentTarget.TargetBinaryExpr.Right = Expr.CreateValue(value);
                        RaisePropertyChanged(nameof(CurrentValue));
                        break;
                    }
                    case ExprKind.AllOfConditions:
                    {
                        // Only reached when a caller passes this kind explicitly while the caret
                        // is on another part, since the list part itself is handled above.
                        throw new ArgumentException();
                    }
                    default:
                        throw new ArgumentOutOfRangeException("kind", targetKindV, null);

                }
                // Rewrites from the root so the other parts keep their text, then moves the hit to
                // the end of the new node, which is also the returned caret.
                SetQueryOnReverse(CurrentTarget.Root);
                RefreshHit(targetInsteadOf.End);
                RaisePropertyChanged(nameof(CurrentProperty));
                return targetInsteadOf.End;
            }

            // Without a condition under the caret only a property can start a new one.
            if (targetKind != null && targetKind != ExprKind.Property)
            {
                // Nothing is changed; the caller just gets the next caret suggestion.
                return NextCaretCandidate;
            }

            {
                // With no condition under the caret, value starts a new condition that holds only
                // a property.
                var newCondition = new BinaryExpr(new PropertyExpr(trimPropertyName(value)));
                if (RealTimeExpression is BinaryExpr)
                {
                    // A single existing condition is wrapped together with the new one into a list
                    // of all conditions.
                    var allConditions = new AllExpr((BinaryExpr)RealTimeExpression, newCondition);
                    SetQueryOnReverse(allConditions);
                    RefreshHit(newCondition.Left.End);
                    return newCondition.Left.End;
                }

                if (RealTimeExpression is AllExpr)
                {
                    var all = RealTimeExpression as AllExpr;
                    // An existing list is extended in place and then written back.
                    all.AddItem(newCondition);

                    SetQueryOnReverse(all);
                    RefreshHit(newCondition.Left.End);
                    return newCondition.Left.End;
                }

                // With no parsed expression, or one of any other kind, the new condition replaces
                // the query; in every branch of this block the caret goes to the end of the new
                // property name, not of the condition.
                SetQueryOnReverse(newCondition);
                RefreshHit(newCondition.Left.End);
                return newCondition.Left.End;


            }

        }

        /// <summary>
        /// Needs a current target. Ensures one space follows the target in the text and returns the
        /// position just after it. E.g. Query "Name" with target End 4: length 4 &lt;= 4, so a
        /// space is appended and 5 is returned; if the character at index 4 is already a space,
        /// nothing is inserted and 5 is still returned.
        /// </summary>
        public int AddSpaceToCurrentEnd()
        {
            int result = CurrentTarget.Target.End + 1;
            if (Query.Length <= CurrentTarget.Target.End || Query.Substring(CurrentTarget.Target.End, 1) != " ")
            {
                // Assigning Query reparses, so the hit is refreshed afterwards at the position
                // past the space.
                Query = Query.Insert(CurrentTarget.Target.End, " ");
            }
            RefreshHit(result);
            return result;
        }

        /// <summary>
        /// Left side of the hit condition rendered back to text; null when no binary condition is
        /// under the caret.
        /// </summary>
        public string CurrentProperty => CurrentTarget?.TargetBinaryExpr?.Left?.ToQuery(ExprQueryService);

        private IConditionNode _currentItem;
        /// <summary>
        /// Kept in step by the override whenever CurrentProperty is announced: null when there is
        /// no property text, otherwise the node found by that name.
        /// </summary>
        public IConditionNode CurrentPropertyItem
        {
            get { return _currentItem; }
            set
            { Set(ref _currentItem, value); }
        }

        /// <summary>
        /// Returns the caret position after the property, or after the ensured trailing space when
        /// addSpace is true.
        /// </summary>
        public int SetProperty(string propertyName, bool addSpace = true)
        {
            var capacity = ReplaceHitText(propertyName, ExprKind.Property);
            return !addSpace ? capacity : AddSpaceToCurrentEnd();

        }

        public BinaryOperators? CurrentOperator
        {
            get { return CurrentTarget?.TargetBinaryExpr?.Ope?.Value; }
            // Assigning from the view always adds the trailing space.
            set { SetOperator(value, true); }
        }

        public int SetOperator(BinaryOperators? value, bool addSpace)
        {
            var capacity = ReplaceHitText(value?.GetMark(), ExprKind.Ope);
            // The space step is skipped when no target remains after the edit, since
            // AddSpaceToCurrentEnd needs one.
            return !addSpace || CurrentTarget?.Target == null ? capacity : AddSpaceToCurrentEnd();
        }

        public string CurrentValue
        {
            get
            {

                // A multi-option value is shown one option per line, joined with
                // Environment.NewLine; e.g. options a and b give "a", a newline, then "b". Other
                // values use ToString, and a missing right side gives null.
                var anyValue = CurrentTarget?.TargetBinaryExpr?.Right as AnyValueExpr;
                string value = anyValue != null
                    ? string.Join(Environment.NewLine, anyValue.Options.Select(v => (object)v.Value).ToArray())
                    : CurrentTarget?.TargetBinaryExpr?.Right?.ToString();
                return value;

            }
            // Assigning from the view never adds a trailing space.
            set { SetValue(value, false); }
        }

        /// <summary>
        /// Follows the same caret and space rules as SetOperator, applied to the right side of the
        /// condition.
        /// </summary>
        public int SetValue(string value, bool addSpace)
        {

            var capacity = ReplaceHitText(value, ExprKind.Values);
            return !addSpace || CurrentTarget?.Target == null ? capacity : AddSpaceToCurrentEnd();

        }

        /// <summary>
        /// Tells an empty value, which counts as present, apart from a null one; the operator type
        /// mapping relies on that difference.
        /// </summary>
        public bool HasCurrentValue => CurrentValue != null;

        /// <summary>
        /// Parses the current text afresh with true as the second argument, leaving
        /// RealTimeExpression untouched.
        /// </summary>
        public Expr GetExpr()
        {
            return SearchParser.Parse(Query, true);
        }

        /// <summary>
        /// The override writes this field directly, so deriving the type from the tree does not
        /// call SetCurrentOperator and edit the query again.
        /// </summary>
        private SearchConditionType? _currentOperatorType;

        public SearchConditionType? CurrentOperatorType
        {
            get { return _currentOperatorType; }
            set
            {
                // Storing first lets SetCurrentOperator read the new type; a null type leaves the
                // query unchanged.
                Set(ref _currentOperatorType, value);
                SetCurrentOperator();
            }
        }

        /// <summary>
        /// Derives view state from the tree whenever certain properties are announced, then
        /// forwards every notification to the base class.
        /// </summary>
        public override void RaisePropertyChanged(string propertyName = null)
        {
            if (propertyName == nameof(CurrentProperty))
            {
                CurrentPropertyItem = CurrentProperty != null
                    ? Container.ConditionNodeViewModel.GetConditionNodeByName(CurrentProperty)
                    : null;
            }
            if (propertyName == nameof(CurrentOperator) || propertyName == nameof(CurrentValue))
            {
                // With no operator the previous operator type is kept, though its notification is
                // still raised below.
                if (CurrentOperator != null)
                {
                    switch (CurrentOperator)
                    {
                        case BinaryOperators.Equal:
                            // Equal becomes Empty only for text, number, date and decimal nodes
                            // whose value is the empty string; e.g. a text property with value ""
                            // gives Empty, while "abc" or no value gives Equal. Unknown properties
                            // and id, flag or enum nodes give Equal.
                            IConditionNode searchConditionNode = Container.ConditionNodeViewModel.GetConditionNodeByName(CurrentProperty);
                            if (searchConditionNode == null)
                            {
                                _currentOperatorType = SearchConditionType.Equal;
                            }
                            else
                            {
                                switch (searchConditionNode.SearchConditionGroupType)
                                {
                                    case SearchConditionGroupType.Text:
                                    case SearchConditionGroupType.Number:
                                    case SearchConditionGroupType.Date:
                                    case SearchConditionGroupType.Decimal:
                                        _currentOperatorType = HasCurrentValue && CurrentValue == string.Empty
                                            ? SearchConditionType.Empty
                                            : SearchConditionType.Equal;
                                        break;
                                    case SearchConditionGroupType.Id:
                                    case SearchConditionGroupType.Flag:
                                    case SearchConditionGroupType.Enum:
                                        _currentOperatorType = SearchConditionType.Equal;
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }
                            }
                            break;
                        case BinaryOperators.NotEqual:
                            // Mirrors the Equal case, giving NotEmpty or NotEqual.
                            IConditionNode searchConditionNodeNot = Container.ConditionNodeViewModel.GetConditionNodeByName(CurrentProperty);
                            if (searchConditionNodeNot == null)
                            {
                                _currentOperatorType = SearchConditionType.NotEqual;
                            }
                            else
                            {
                                switch (searchConditionNodeNot.SearchConditionGroupType)
                                {
                                    case SearchConditionGroupType.Text:
                                    case SearchConditionGroupType.Number:
                                    case SearchConditionGroupType.Date:
                                    case SearchConditionGroupType.Decimal:
                                        _currentOperatorType = HasCurrentValue && CurrentValue == string.Empty
                                            ? SearchConditionType.NotEmpty
                                            : SearchConditionType.NotEqual;
                                        break;
                                    case SearchConditionGroupType.Id:
                                    case SearchConditionGroupType.Flag:
                                    case SearchConditionGroupType.Enum:
                                        _currentOperatorType = SearchConditionType.NotEqual;
                                        break;
                                    default:
                                        throw new ArgumentOutOfRangeException();
                                }
                            }
                            break;
                        case BinaryOperators.ContainsPart:
                            _currentOperatorType = SearchConditionType.ContainsPart;
                            break;
                        case BinaryOperators.NotContains:
                            _currentOperatorType = SearchConditionType.NotContains;
                            break;
                        case BinaryOperators.GreaterThan:
                            _currentOperatorType = SearchConditionType.GreaterThan;
                            break;
                        case BinaryOperators.GreaterThanEqual:
                            _currentOperatorType = SearchConditionType.GreaterThanEqual;
                            break;
                        case BinaryOperators.LessThan:
                            _currentOperatorType = SearchConditionType.LessThan;
                            break;
                        case BinaryOperators.LessThanEqual:
                            _currentOperatorType = SearchConditionType.LessThanEqual;
                            break;
                        case default(BinaryOperators):
                            // The default enum value means there is no operator yet, so no type is
                            // chosen.
                            _currentOperatorType = null;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
                // This nested notification passes through the override without matching either
                // branch.
                RaisePropertyChanged(nameof(CurrentOperatorType));
            }
            base.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Applies the chosen type to the tree through the CurrentOperator setter, which edits the
        /// query, refreshes the hit and so derives the type again. The operator is set before the
        /// value because the hit then lies in the same condition, whose right side the value edit
        /// replaces. Empty and NotEmpty store an empty value, and Equal and NotEqual remove an
        /// existing empty value.
        /// </summary>
        private void SetCurrentOperator()
        {
            if (_currentOperatorType == null)
            {
                return;
            }

            switch (_currentOperatorType)
            {
                case SearchConditionType.Equal:
                    CurrentOperator = BinaryOperators.Equal;
                    SetNullInCurrentValue();
                    break;
                case SearchConditionType.GreaterThanEqual:
                    CurrentOperator = BinaryOperators.GreaterThanEqual;
                    break;
                case SearchConditionType.GreaterThan:
                    CurrentOperator = BinaryOperators.GreaterThan;
                    break;
                case SearchConditionType.LessThanEqual:
                    CurrentOperator = BinaryOperators.LessThanEqual;
                    break;
                case SearchConditionType.LessThan:
                    CurrentOperator = BinaryOperators.LessThan;
                    break;
                case SearchConditionType.ContainsPart:
                    CurrentOperator = BinaryOperators.ContainsPart;
                    break;
                case SearchConditionType.NotContains:
                    CurrentOperator = BinaryOperators.NotContains;
                    break;
                case SearchConditionType.NotEqual:
                    CurrentOperator = BinaryOperators.NotEqual;
                    SetNullInCurrentValue();
                    break;
                case SearchConditionType.Empty:
                    CurrentOperator = BinaryOperators.Equal;
                    CurrentValue = string.Empty;
                    break;
                case SearchConditionType.NotEmpty:
                    CurrentOperator = BinaryOperators.NotEqual;
                    CurrentValue = string.Empty;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(_currentOperatorType), _currentOperatorType, null);
            }
        }

        /// <summary>
        /// Pure mapping for SetSearchConditionType: Empty and NotEmpty share the operators of Equal
        /// and NotEqual and differ only by their value, and null maps to null.
        /// </summary>
        private static BinaryOperators? ConvertSearchConditionType(SearchConditionType? type)
        {
            if (type != null)
            {
                switch (type)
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
                        return BinaryOperators.ContainsPart;
                    case SearchConditionType.NotContains:
                        return BinaryOperators.NotContains;
                    case SearchConditionType.NotEqual:
                        return BinaryOperators.NotEqual;
                    case SearchConditionType.Empty:
                        return BinaryOperators.Equal;
                    case SearchConditionType.NotEmpty:
                        return BinaryOperators.NotEqual;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            return null;
        }

        /// <summary>
        /// Sets the operator, then for Empty and NotEmpty also sets an empty value without a
        /// trailing space and returns that later caret. Unlike the CurrentOperatorType setter, it
        /// does not clear an empty value for Equal or NotEqual.
        /// </summary>
        public int SetSearchConditionType(SearchConditionType? value, bool addSpace = true)
        {
            var capacity = SetOperator(ConvertSearchConditionType(value), addSpace);
            switch (value)
            {
                case SearchConditionType.Empty:
                case SearchConditionType.NotEmpty:
                    return SetValue(string.Empty, false); 
            }
            return capacity;
        }

        /// <summary>
        /// Acts only when the value is the empty string. It clears the value, which edits the tree
        /// and moves the hit to the new value's end. It then inserts a space into Query one
        /// character before the end of the part now under the caret, which reparses the text.
        /// </summary>
        private void SetNullInCurrentValue()
        {
            if (CurrentValue == string.Empty)
            {
                CurrentValue = null;
                Query = Query.Insert(CurrentTarget.Target.End - 1," ");
            }
        }
    }
}
