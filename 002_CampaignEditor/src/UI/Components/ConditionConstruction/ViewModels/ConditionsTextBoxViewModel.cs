/*
 * A view model for the condition-entry text box. Typed text is parsed by a lazily built
 * ConditionQueryEditor. Caret and selection changes go through ChangePanelDisplay, which finds the
 * expression part under the caret, refreshes the candidate list and opens the field selector or
 * the value panel. Picking a candidate in a popup goes through SelectNode, which writes a property
 * or operator into the text or adds finished conditions to the shared condition manager, then runs
 * ChangePanelDisplay again. Return and lost focus commit the typed text through ReflectList. The
 * view must assign the delegate properties before any command runs, because they are called
 * without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using CampaignEditor.Common;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Search;
using CampaignEditor.Models.Search.Expressions;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using static System.Windows.Input.Keyboard;
using Action = System.Action;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    internal class ConditionsTextBoxViewModel : ViewModelBase
    {
        private ConditionQueryEditor _conditionQuery;
        private RelayCommand<ConstructedCondition> _copyCommand;
        private RelayCommand _copyAllCommand;
        private RelayCommand<ConstructedCondition> _editCommand;
        private RelayCommand _reflectListCommand;
        private RelayCommand<SelectionNode> _selectCommand;
        private ICommand _lostFocusCommand;
        private ICommand _mouseCommand;
        private ICommand _previewKeyDownCommand;
        private int _selectionCaret;
        private ICommand _selectionChangeCommand;
        /// <summary>
        /// Target expression seen on the previous ChangePanelDisplay run. The placement rectangle
        /// is recomputed only when its start position differs.
        /// </summary>
        private Expr _lastTarget;
        private bool _conditionItemIsFocused;
        private bool _textIsFocused;
        private bool _searchValueIsFocused;
        private Rect _placementRectangle;
        private bool _conditionFieldSelectorIsOpen;
        private bool _conditionPanelIsOpen;
        private bool _conditionPanelContextMenuIsOpen;
        /// <summary>
        /// Together with _lastHasBinaryOperator, this caches what the sorted candidate list was
        /// last refreshed for, so that caret moves inside the same property do not trigger another
        /// refresh.
        /// </summary>
        private string _lastPropertyName;
        private bool _lastHasBinaryOperator;
        private ConditionNodeDeleteCommand _conditionNodeDeleteCommand;

        /// <summary>
        /// Which popup ChangePanelDisplay should show. Property is the field selector, Value is the
        /// condition panel, and None closes both.
        /// </summary>
        public enum InputSubPopup
        {
            None,
            Property,
            Value
        }

        /// <summary>
        /// selectedInvalidData is called with a node's name when a saved node flagged IsInvalid is
        /// picked in SelectNode.
        /// </summary>
        public ConditionsTextBoxViewModel(Action<string> selectedInvalidData)
        {
            // Removes the one condition from the shared manager, then returns focus to the text
            // box and closes any open popup.
            DeleteCommand = new ConditionDeleteCommand(condition =>
            {
                Container.ConstructedConditionManagerViewModel.Remove(condition);
                SetFocusConditionTextBox();
                ClosePanel();
            }, () => true);
            // Calls the manager's parameterless Remove, the same call SelectNode makes when a
            // saved node carries no conditions.
            DeleteAllCommand = new RelayCommand(() =>
            {
                Container.ConstructedConditionManagerViewModel.Remove();
                SetFocusConditionTextBox();
                ClosePanel();
            });
            SelectedInvalidData = selectedInvalidData;
            ExprQueryService = new ExprQueryService();
            // Answers true for every name, so the service is told that every name needs the
            // double-quote wrapping.
            ExprQueryService.NeedWrapDoubleQuartCheckFunc = name =>
            {
                return true;
            };
            // The all-field name is never a date and an unknown name is not a date either. Any
            // other name is a date only when its condition node's group type is Date.
            ExprQueryService.IsDateTypeFunc = name =>
            {
                if (name == SearchParser.Options.AnyName)
                    return false;
                var conditionNode = Container.ConditionNodeViewModel.GetConditionNodeByName(name);
                if (conditionNode == null)
                    return false;
                return (conditionNode.SearchConditionGroupType == SearchConditionGroupType.Date);
            };
            // The converter maps between ConstructedCondition objects and parsed Expr trees.
            // CopyCommand, EditCommand and ReflectList rely on it.
            ConstructedConditionConverter = new ConstructedConditionConverter(Container);
        }

        /// <summary>
        /// ExprQueryServiceの参照を取得または設定する
        /// </summary>
        public ExprQueryService ExprQueryService
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null until ConditionQuery is first read, because that getter creates it.
        /// </summary>
        public SearchParser SearchParser { get; set; }

        //------------------------------------
        // ConditionGrid用のデータ
        //------------------------------------

        /// <summary>
        /// 条件検索の内部処理
        /// </summary>
        public ConditionQueryEditor ConditionQuery
        {
            // Built on the first read after Container exists. The property and preset arrays are
            // taken once with Distinct and ToArray, so names added to the node view model later
            // are not known to this parser. The normalizer and the editor share ExprQueryService,
            // so the quote and date rules set in the constructor apply while parsing.
            get
            {
                if (_conditionQuery == null && Container != null)
                {
                    SearchParser = new SearchParser();
                    SearchParser.Options.AnyName = Message.Content_Label_SearchAllFieldSearchText;
                    SearchParser.PropertyList = Container.ConditionNodeViewModel.PropertyNames.Distinct().ToArray();
                    SearchParser.PresetList = Container.ConditionNodeViewModel.PresetNames.Distinct().ToArray();
                    SearchParser.Normalizer.Service = ExprQueryService;
                    _conditionQuery = new ConditionQueryEditor(SearchParser);
                    _conditionQuery.ExprQueryService = ExprQueryService;
                    _conditionQuery.Container = Container;
                }
                return _conditionQuery;
            }
        }

        public ConstructedConditionConverter ConstructedConditionConverter { get; set; }

        /// <summary>
        /// Every member resolves the same process-wide singleton, so the condition manager and node
        /// view model are shared with the rest of the UI.
        /// </summary>
        private CommonInstanceContainer Container => CommonInstanceContainer.Singleton;

        /// <summary>
        /// The view supplies this delegate. It moves keyboard focus to the text box and places the
        /// caret at the given character index.
        /// </summary>
        internal Action<int> SetFocusConditionTextBoxToPosition { private get; set; }

        internal Action SetFocusConditionItem { private get; set; }

        internal Action<int> SetPlacementRectangle { private get; set; }

        /// <summary>
        /// Supplies the text box's current caret index. ChangePanelDisplay uses it when no caret is
        /// given, and structural nodes in SelectNode use it.
        /// </summary>
        internal Func<int> CaretIndex { private get; set; }

        /// <summary>
        /// Escape only closes the popups. The typed text is kept and nothing is committed.
        /// </summary>
        public Action EscapeAction => ClosePanel;

        /// <summary>
        /// フォーカスをConditionTextBoxに移し、カーソル位置を文字列の末尾に移動させるアクションを取得する
        /// </summary>
        public Action SetFocusConditionTextBoxToEnd
        {
            get
            {
                return () =>
                {
                    // Uses the end of the expression part currently under the caret, which is the
                    // end of the whole text only when that part is the last one.
                    SetFocusConditionTextBoxToPosition(ConditionQuery.CurrentTarget.Target.End);
                };
            }
        }

        private Action<string> SelectedInvalidData { get; }


        /// <summary>
        /// 条件指定用の文字列を指定してコピーする
        /// </summary>
        public RelayCommand<ConstructedCondition> CopyCommand => _copyCommand ??
                                                                 (_copyCommand =
                                                                     new RelayCommand<ConstructedCondition>(
                                                                         condition => ClipboardExtension.SetText(this
                                                                                          .ConstructedConditionConverter
                                                                                          .ToExpr(condition)
                                                                                          .ToQuery(ExprQueryService))));

        /// <summary>
        /// 条件指定用の文字列を全てコピーする
        /// </summary>
        public RelayCommand CopyAllCommand => _copyAllCommand ??
                                              (_copyAllCommand =
                                                  new RelayCommand(
                                                      () => ClipboardExtension.SetText(
                                                          string.Join(" ",
                                                              Container.ConstructedConditionManagerViewModel
                                                                  .ConstructedConditionList.Select(
                                                                      condition => this.ConstructedConditionConverter
                                                                          .ToExpr(condition).ToQuery(ExprQueryService))))));

        /// <summary>
        /// すべての検索条件を削除するコマンドを取得します
        /// </summary>
        public RelayCommand DeleteAllCommand { get; }

        /// <summary>
        /// 検索条件を削除するコマンドを取得します
        /// </summary>
        public ConditionDeleteCommand DeleteCommand { get; }

        /// <summary>
        /// 条件指定用の文字列で指定してテキストボックスを上書きする
        /// </summary>
        public RelayCommand<ConstructedCondition> EditCommand => _editCommand ??
                                                                 (_editCommand =
                                                                     new RelayCommand<ConstructedCondition>(
                                                                         condition =>
                                                                         {
                                                                             // Turns the condition back into query text with the
                                                                             // same ExprQueryService that the parser uses.
                                                                             var editStr = this
                                                                             .ConstructedConditionConverter.ToExpr(condition)
                                                                             .ToQuery(ExprQueryService);

                                                                             // The condition is taken out of the list before its
                                                                             // text goes into the box, so editing moves it rather
                                                                             // than duplicating it.
                                                                             Container.ConstructedConditionManagerViewModel
                                                                             .Remove(condition);
                                                                             // Puts the edited text in front of any existing
                                                                             // text, separated by one space only when text
                                                                             // exists. Example: editStr "a:1" with query "b:2"
                                                                             // gives "a:1 b:2", and the caret then goes to index
                                                                             // 3, the end of the edited part.
                                                                             ConditionQuery.Query = editStr +
                                                                                                    (ConditionQuery.Query
                                                                                                         ?.Length > 0
                                                                                                         ? " " 
                                                                                                         : string.Empty) + ConditionQuery.Query;
                                                                             SetFocusConditionTextBoxToPosition(editStr.Length);
                                                                             // Forced, so the candidate list is rebuilt even if
                                                                             // the property and operator state match the cached
                                                                             // values.
                                                                             ChangePanelDisplay(forceRefreshList: true);
                                                                         }));

        /// <summary>
        /// 検索窓の文字を反映してリストを最新にするコマンドを取得します
        /// </summary>
        public RelayCommand ReflectListCommand => _reflectListCommand ??
                                                  (_reflectListCommand = new RelayCommand(() =>
                                                  {
                                                      // Commits the typed text first, so the cleared box
                                                      // gets focus and the popups close afterwards.
                                                      ReflectList();
                                                      SetFocusConditionTextBox();
                                                      ClosePanel();
                                                  }));

        /// <summary>
        /// 選択ノードを確定するコマンドを取得します
        /// </summary>
        public RelayCommand<SelectionNode> SelectCommand => _selectCommand ??
                                                            (_selectCommand =
                                                                new RelayCommand<SelectionNode>(
                                                                    args
                                                                        => SelectNode(args.Node, args.OnMouseSelected)));

        /// <summary>
        /// With no argument, the whole query is parsed. If parsing yields null, the method returns
        /// and the text is kept. Otherwise the resulting conditions, or the ones passed in, are
        /// appended to the manager, and the text is cleared with the hit reset to position 0.
        /// </summary>
        internal void ReflectList(IEnumerable<ConstructedCondition> condition = null)
        {
            if (condition == null)
            {
                var expr = ConditionQuery.GetExpr();
                if (expr == null)
                    return;
                condition = ConstructedConditionConverter.FromExpr(expr);
            }
            ConditionQuery.Query = string.Empty;
            ConditionQuery.RefreshHit(0);
            Container.ConstructedConditionManagerViewModel.Add(condition);
        }

        public ICommand LostFocusCommand => _lostFocusCommand ?? (_lostFocusCommand =
                                                new RelayCommand(() =>
                                                {
                                                    // Focus moving to an element inside the
                                                    // ConditionsTextBox, such as one of its popups, is
                                                    // not treated as leaving. Only a real exit commits
                                                    // the text.
                                                    if (ConditionsTextBox.Instance.IsKeyboardFocusWithin)
                                                        return;
                                                    ReflectList();
                                                    ClosePanel();
                                                }, () => true));

        /// <summary>
        /// The flag set here makes the next ChangePanelDisplay call return without reopening a
        /// popup, so a right-click context menu is not covered.
        /// </summary>
        public ICommand MouseCommand => _mouseCommand ?? (_mouseCommand =
                                                new RelayCommand(() =>
                                                {
                                                    ClosePanel();
                                                    ToContextMenu = true;
                                                }));

        /// <summary>
        /// A one-shot flag. ChangePanelDisplay clears it the first time it sees it set.
        /// </summary>
        public bool ToContextMenu { get; set; }

        /// <summary>
        /// True while either popup is open. SwitchPopupIsOpen uses it as a toggle.
        /// </summary>
        private bool AnyOpenedPupup => ConditionFieldSelectorIsOpen || ConditionPanelIsOpen;

        public ICommand PreviewKeyDownCommand => _previewKeyDownCommand ?? (_previewKeyDownCommand =
                                                     new RelayCommand<KeyEventArgs>(e =>
                                                     {
                                                         // Keys not listed here pass through unhandled.
                                                         switch (e.Key)
                                                         {
                                                             case Key.Tab:
                                                                 // An exact Shift match lets Shift+Tab move focus
                                                                 // backwards normally. With other modifiers added,
                                                                 // Tab is processed as usual.
                                                                 if (Modifiers == ModifierKeys.Shift)
                                                                     return;
                                                                 // Tab moves into the value panel only while it is
                                                                 // open, and the key is marked handled so focus does
                                                                 // not leave the control.
                                                                 if (ConditionPanelIsOpen)
                                                                 {
                                                                     SearchValueIsFocused = true;
                                                                     e.Handled = true;
                                                                 }
                                                                 break;
                                                             case Key.Left:
                                                                 // Runs on every Left press, whatever the caret
                                                                 // position, and the key is not marked handled.
                                                                 SetFocusConditionItem();
                                                                 break;
                                                             case Key.Return:
                                                                 // An empty box does nothing on Return. Otherwise the
                                                                 // text is committed and the popup state is
                                                                 // re-evaluated on the now empty text.
                                                                 if (!string.IsNullOrEmpty(ConditionQuery.Query))
                                                                 {
                                                                     ClosePanel();
                                                                     ReflectList();
                                                                     SetFocusConditionTextBox();
                                                                     ChangePanelDisplay();
                                                                 }
                                                                 break;
                                                             case Key.Escape:
                                                                 EscapeAction();
                                                                 break;
                                                             case Key.Down:
                                                                 e.Handled = true; // ConditionBox外でのScroll処理を抑止する
                                                                 // Moves focus into the value list when the panel is
                                                                 // open. If no popup is open, one is opened instead.
                                                                 SearchValueIsFocused = ConditionPanelIsOpen;

                                                                 if (!ConditionFieldSelectorIsOpen &&
                                                                     !ConditionPanelIsOpen)
                                                                 {
                                                                     ChangePanelDisplay();
                                                                 }
                                                                 break;
                                                         }
                                                     }));

        public bool EnablePanel { get; set; }
        /// <summary>
        /// CanExecute returns the bool parameter itself, so the panel is updated only when the view
        /// reports the box as focused. Execute ignores the value.
        /// </summary>
        public ICommand SelectionChangeCommand => _selectionChangeCommand ?? (_selectionChangeCommand =
                                                  new RelayCommand<bool>(isFocused => { ChangePanelDisplay(); },
                                                      isFocused => { return isFocused; }));

        /// <summary>
        /// Works out what the popup should show at the caret. The position defaults to
        /// CaretIndex(). The method stops early when the caret is past the text, when the one-shot
        /// context-menu flag is set, or when RefreshHit fails. It then refreshes the candidate list
        /// if needed, opens or closes the popups, and repositions them.
        /// </summary>
        private void ChangePanelDisplay(int? caret = null, bool forceRefreshList = false)
        {
            var pos = caret ?? CaretIndex();
            // Example: a caret of 5 with the query "abc" (length 3) returns at once. A null query
            // counts as length 0.
            if (pos > (ConditionQuery.Query?.Length ?? 0))
                return; // ハンドルするタイミングと連動によるもの

            if (ToContextMenu)
            {
                ToContextMenu = false;
                return;
            }
            if (!ConditionQuery.RefreshHit(pos))
                return;

            // In the refresh test below, && binds tighter than ||. A forced refresh always runs.
            // Otherwise the refresh needs a non-operator word together with a change in the
            // property name or in whether a binary operator is present.
            var openPropertyName = ConditionQuery.CurrentProperty;
            // フォーカスが変わらない場合(プロパティ名、ブール演算子に変更なし)はリフレッシュしない
            if (forceRefreshList ||
                ConditionQuery?.CurrentExprPart != ExprKind.WordOperator &&
                (_lastPropertyName != openPropertyName || _lastHasBinaryOperator != ConditionQuery.HasBinaryOperator))
            {
                // The caches are updated straight after the refresh request, so the next call
                // compares against this state.
                Container.ConditionNodeViewModel.RefreshSortedConditionsAsync(openPropertyName, ConditionQuery.HasBinaryOperator);
                _lastPropertyName = openPropertyName;
                _lastHasBinaryOperator = ConditionQuery.HasBinaryOperator;
            }

            var openPop = SelectOpenPanel(ConditionQuery.CurrentExprPart);

            switch (openPop)
            {
                case InputSubPopup.None:
                    ClosePanel();
                    break;
                case InputSubPopup.Property:
                    OpenPanel(openPop);
                    break;
                case InputSubPopup.Value:
                    // The value panel needs a resolved property item. Text with an unknown
                    // property closes the popups instead of showing an empty panel.
                    if (ConditionQuery.CurrentPropertyItem != null)
                        OpenPanel(openPop);
                    else
                        ClosePanel();
                    break;
                default:
                    // Reached only for an InputSubPopup value outside the three declared members.
                    throw new ArgumentOutOfRangeException();
            }

            // 表示対象が変わった場合のみ、
            if (_lastTarget == null || _lastTarget.Start != ConditionQuery.CurrentTarget?.Target?.Start)
                SetPlacementRectangle(ConditionQuery.NextCaretCandidate);
            // Stored even when it is null, so the next call always updates the placement
            // rectangle.
            _lastTarget = ConditionQuery.CurrentTarget?.Target;
        }

        /// <summary>
        /// withDefaultOperator comes from SelectionNode.OnMouseSelected via SelectCommand. Each
        /// node type edits the query or the condition list and sets pos. Control then falls through
        /// to ChangePanelDisplay(pos) and a caret move to pos. Only the Save case returns before
        /// them.
        /// </summary>
        public void SelectNode(IConditionNode value, bool withDefaultOperator)
        {
            ClosePanel();
            int pos = 0;
            switch (value.NodeType)
            {
                case NodeType.AllField:
                    // The property word being typed is read before it is replaced by the all-field
                    // name, because it may become the search value below.
                    var curPropName = ConditionQuery.CurrentProperty;
                    pos = ConditionQuery.SetProperty(SearchParser.Options.AnyName);
                    // For an all-field entry other than the generic label, the typed word becomes
                    // the value, the group's default operator is set, and the whole query is
                    // committed at once.
                    if (value.Name != Message.Content_Label_SearchAllFieldSearchText)
                    {
                        ConditionQuery.CurrentOperatorType = value.SearchConditionGroupType.GetDefaultSearchCondition();
                        ConditionQuery.CurrentValue = curPropName;
                        ReflectList();
                    }
                    else if (withDefaultOperator)
                    {
                        SetDefaultOperator(value, ref pos);
                    }
                    break;
                case NodeType.Field:
                case NodeType.EnumField:
                case NodeType.FlagField:
                    // SetProperty returns the caret position to continue from. SetDefaultOperator
                    // may move it further.
                    pos = ConditionQuery.SetProperty(value.Name);
                    if (withDefaultOperator)
                    {
                        SetDefaultOperator(value, ref pos);
                    }
                    break;
                case NodeType.Save:
                    var node = (SaveNode)value;
                    // An invalid saved node is reported through the callback, and only the
                    // candidate list is refreshed. The current conditions and text stay untouched.
                    if (node.IsInvalid == true)
                    {
                        SelectedInvalidData?.Invoke(value.Name);
                        ChangePanelDisplay(forceRefreshList: true);
                        return;
                    }
                    // A saved node with conditions replaces the whole list. One with a null or
                    // empty list leads to the parameterless Remove.
                    if (node.ConstructedConditions != null && node.ConstructedConditions.Any())
                    {
                        Container.ConstructedConditionManagerViewModel.Reset(node.ConstructedConditions);
                    }
                    else
                    {
                        Container.ConstructedConditionManagerViewModel.Remove();
                    }
                    node.Access();
                    Container.ConditionNodeViewModel.RefreshSortedConditions();
                    // The box is cleared and the popups closed, and the method returns without
                    // moving focus or caret.
                    ConditionQuery.Query = string.Empty;
                    ConditionQuery.RefreshHit(0);
                    ClosePanel();
                    return;
                case NodeType.RecentHistory:
                    // A history entry adds its single condition, and a preset below adds its whole
                    // collection. Both clear the text, and pos stays 0, so the caret goes to the
                    // start.
                    ConditionQuery.Query = string.Empty;
                    ConditionQuery.RefreshHit(0);
                    Container.ConstructedConditionManagerViewModel.Add(((RecentHistoryNode)value).ConstructedCondition);
                    break;
                case NodeType.Preset:
                    ConditionQuery.Query = string.Empty;
                    ConditionQuery.RefreshHit(0);
                    Container.ConstructedConditionManagerViewModel.Add(((PresetNode)value).ConstructedConditions);
                    break;
                case NodeType.Operator:
                    // Writes the chosen operator into the current condition and continues at the
                    // position it returns.
                    pos = ConditionQuery.SetSearchConditionType(((OperatorNode)value).SearchConditionType);
                    break;
                case NodeType.Blank:
                case NodeType.Entity:
                case NodeType.Group:
                case NodeType.RemoveCommand:
                    // Structural nodes change nothing in the text, so the caret stays where it is.
                    pos = CaretIndex();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            ChangePanelDisplay(pos);
            SetFocusConditionTextBoxToPosition(pos);
        }

        /// <summary>
        /// Replaces the operator with the node group's default when there is no operator, the
        /// operator is None, or the current operator type is not a key of the group's display
        /// collection. A valid operator the user typed is kept, and pos is changed only on
        /// replacement.
        /// </summary>
        private void SetDefaultOperator(IConditionNode node, ref int pos)
        {
            if (!ConditionQuery.CurrentOperator.HasValue ||
                ConditionQuery.CurrentOperator.Value == BinaryOperators.None ||
                ConditionQuery.CurrentOperatorType.HasValue && !node.SearchConditionGroupType.GetDisplayCollection().Keys.Contains(ConditionQuery.CurrentOperatorType.Value))
            {
                pos = ConditionQuery.SetSearchConditionType(node.SearchConditionGroupType.GetDefaultSearchCondition());
            }
        }

        public bool ConditionItemIsFocused
        {
            get => _conditionItemIsFocused;
            // Set raises PropertyChanged only when the value actually changes.
            set => Set(ref _conditionItemIsFocused, value);
        }
        public bool TextIsFocused
        {
            get => _textIsFocused;
            set => Set(ref _textIsFocused, value);
        }
        public bool SearchValueIsFocused
        {
            get => _searchValueIsFocused;
            set => Set(ref _searchValueIsFocused, value);
        }

        /// <summary>
        /// At most one of the two popups is open after this. While the context menu is open, the
        /// panel's own setter ignores the write.
        /// </summary>
        private void OpenPanel(InputSubPopup toOpenPopup)
        {
            switch (toOpenPopup)
            {
                case InputSubPopup.None:
                    ConditionFieldSelectorIsOpen = false;
                    ConditionPanelIsOpen = false;
                    break;
                case InputSubPopup.Property:
                    ConditionFieldSelectorIsOpen = true;
                    ConditionPanelIsOpen = false;
                    break;
                case InputSubPopup.Value:
                    ConditionPanelIsOpen = true;
                    ConditionFieldSelectorIsOpen = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Operator and value words get the value panel. Every other part, including a null part,
        /// gets the field selector, so this never returns None.
        /// </summary>
        private static InputSubPopup SelectOpenPanel(ExprKind? currentExprPart)
        {
            if (currentExprPart != null)
            {
                switch (currentExprPart)
                {
                    case ExprKind.WordPropertyAccessor:
                    case ExprKind.WordSearchProperty:
                    case ExprKind.PresetPropertyAccessor:
                        return InputSubPopup.Property;
                    case ExprKind.WordOperator:
                    case ExprKind.WordValue:
                        return InputSubPopup.Value;
                    default:
                        return InputSubPopup.Property;
                }
            }
            return InputSubPopup.Property;
        }

        public Rect PlacementRectangle
        {
            get => _placementRectangle;
            set => Set(ref _placementRectangle, value);
        }
        public bool ConditionFieldSelectorIsOpen
        {
            get => _conditionFieldSelectorIsOpen;
            set => Set(ref _conditionFieldSelectorIsOpen, value);
        }

        public bool ConditionPanelIsOpen
        {
            get => _conditionPanelIsOpen;
            set
            {
                // While the panel's context menu is open, every write is ignored, whether it opens
                // or closes the panel, so the menu keeps its panel.
                if (ConditionPanelContextMenuIsOpen)
                    return;
                Set(ref _conditionPanelIsOpen, value);
            }
        }

        public bool ConditionPanelContextMenuIsOpen
        {
            get => _conditionPanelContextMenuIsOpen;
            set => Set(ref _conditionPanelContextMenuIsOpen, value);
        }

        /// <summary>
        /// 最近の条件または保存済み条件を削除するコマンドを取得します
        /// </summary>
        public ConditionNodeDeleteCommand ConditionNodeDeleteCommand => _conditionNodeDeleteCommand ?? (_conditionNodeDeleteCommand =
            new ConditionNodeDeleteCommand(
                node =>
                {
                    // Only saved and recent-history nodes can be deleted. Other node types are
                    // ignored. After each deletion, the list is refreshed by force.
                    switch (node.NodeType)
                    {
                        case NodeType.Save:
                            Container.ConditionNodeViewModel.RemoveSaveNodeList((SaveNode)node);
                            // Also runs the node view model's remove-history command with the
                            // saved node's name, when that command exists.
                            Container.ConditionNodeViewModel.RemoveHistoryCommand?.Execute(node.Name);
                            ChangePanelDisplay(forceRefreshList: true);
                            break;
                        case NodeType.RecentHistory:
                            Container.ConditionNodeViewModel.RemoveRecentHistoryNodeList((RecentHistoryNode)node);
                            ChangePanelDisplay(forceRefreshList: true);
                            break;
                    }
                },
                () => true));

        internal void ClosePanel()
        {
            // The panel is set before the field selector. A panel that has its context menu open
            // stays open.
            ConditionPanelIsOpen = false;
            ConditionFieldSelectorIsOpen = false;
        }

        internal void SetFocusConditionTextBox()
        {
            // Because Set notifies only on change, this raises nothing while TextIsFocused is
            // already true.
            TextIsFocused = true;
        }

        internal void SwitchPopupIsOpen()
        {
            // Closes whichever popup is open. If none is open, the caret position decides what to
            // open.
            if (AnyOpenedPupup)
            {
                ClosePanel();
            }
            else
            {
                ChangePanelDisplay();
            }
        }
    }
}
