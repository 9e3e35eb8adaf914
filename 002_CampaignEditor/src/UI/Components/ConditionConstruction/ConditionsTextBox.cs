/*
 * Hosts a condition-entry text box together with a drop-down field selector, joining the template
 * parts to a view model created on first use. On Loaded it gives the view model delegates that
 * read and move the text box caret, place the pop-up from the caret position, and move focus to
 * the condition items, so the view model drives the view without holding controls itself.
 * Selections and deletions raised by the selector are forwarded to the bound SelectCommand and
 * ConditionNodeDeleteCommand. Key presses go to the selector first while it is open. The Loaded
 * delegates read ConditionTextBox, which OnApplyTemplate fills in.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 条件設定テキストボックス
    /// </summary>
    internal sealed class ConditionsTextBox : AllConditionControlBase
    {
        #region const

        private const string ConditionFieldSelectorName = "PART_ConditionFieldSelector";

        #endregion

        #region フィールド・プロパティ

        /// <summary>
        /// Overwritten by each constructor call, so it holds the most recently constructed control.
        /// </summary>
        public static ConditionsTextBox Instance;

        public static readonly DependencyProperty SelectCommandProperty =
            DependencyProperty.Register("SelectCommand", typeof(RelayCommand<SelectionNode>), typeof(ConditionsTextBox),
            new PropertyMetadata(null));

        public static readonly DependencyProperty ConditionNodeDeleteCommandProperty =
            DependencyProperty.Register("ConditionNodeDeleteCommand", typeof(ConditionNodeDeleteCommand), typeof(ConditionsTextBox),
            new PropertyMetadata(null));

        public RelayCommand<SelectionNode> SelectCommand
        {
            get { return (RelayCommand<SelectionNode>)GetValue(SelectCommandProperty); }
            set { SetValue(SelectCommandProperty, value); }
        }

        public ConditionNodeDeleteCommand ConditionNodeDeleteCommand
        {
            get { return (ConditionNodeDeleteCommand)GetValue(ConditionNodeDeleteCommandProperty); }
            set { SetValue(ConditionNodeDeleteCommandProperty, value); }
        }

        private RelayCommand _OpertionCancelCommand;
        public RelayCommand ItemOpertionCancelCommand
        {
            get
            {
                // Created on first access and reused afterwards; executing it only returns
                // keyboard focus to the text box, and does nothing if the template part was not
                // found.
                return _OpertionCancelCommand
                    ?? (_OpertionCancelCommand = new RelayCommand(() =>
                    {
                        ConditionTextBox?.Focus();
                    }));
            }
        }

        #endregion

        #region イベント

        public ConditionsTextBox()
        {
            Instance = this;

            IsKeyboardFocusWithinChanged += (s, e) =>
            {
                // Only the change to losing focus within this control is handled; gaining focus is
                // ignored.
                if ((bool)e.NewValue) return;

                // フォーカスが消えたら、単語候補ツリービューを閉じる
                ViewModel.ClosePanel();
            };

            Loaded += (sender, args) =>
            {
                // ConditionItem取得処理
                ScrollViewer scrollViewer = this.GetFirstDescendantControl<ScrollViewer>("ScrollViewer");
                // Captured by the SetFocusConditionItem delegate below; the lookup and all
                // delegate assignments run again each time Loaded fires.
                ItemsControl conditionItem = this.GetFirstDescendantControl<ItemsControl>("ConditionItem");

                // キャレットの位置を取得する処理
                ViewModel.CaretIndex = () => ConditionTextBox.CaretIndex;

                // 矩形を設定する処理
                ViewModel.SetPlacementRectangle = caret =>
                {
                    // テキストボックスが長くて入力中の文字を参照できない事を防止
                    Rect rect = ConditionTextBox.GetRectFromCharacterIndex(
                        ConditionTextBox.Text.Length < caret ? ConditionTextBox.Text.Length : caret);

                    // The caret index is clamped to the text length before measuring, e.g. caret
                    // 12 with 8 characters measures index 8; an empty rectangle leaves the
                    // previous placement unchanged.
                    if (rect == Rect.Empty) return;

                    // An X beyond the visible width is shifted back by the hidden extent, and a
                    // negative X becomes 0; e.g. X 400, ActualWidth 300, ExtentWidth 450 gives 400
                    // - 150 = 250.
                    rect.X = rect.X > ConditionTextBox.ActualWidth ? rect.X - (ConditionTextBox.ExtentWidth - ConditionTextBox.ActualWidth) :
                             rect.X < 0 ? 0 : rect.X;

                    // 入力位置を更新する
                    ViewModel.PlacementRectangle = rect;
                };

                // キャレットの位置を設定する処理
                ViewModel.SetFocusConditionTextBoxToPosition = position =>
                {
                    // The caret is set before focusing, so the text box gains focus with the caret
                    // already at the requested position.
                    ConditionTextBox.CaretIndex = position;
                    ConditionTextBox.Focus();
                };

                // キャレットが先頭にある時にConditionItemにフォーカスを当てる処理をView側に差し替える
                ViewModel.SetFocusConditionItem = () =>
                {
                    // キャレット・ConditionItemの条件
                    if ((ConditionTextBox.CaretIndex == 0) &&
                        (conditionItem.Items.Count > 0)
                        && string.IsNullOrWhiteSpace(ConditionTextBox.Text))
                    {
                        // ConditionItemにフォーカスを当て、ドロップダウンを閉じる
                        ViewModel.ConditionItemIsFocused = true;
                        // Reached only when the caret is at 0, the text is empty or whitespace,
                        // and at least one condition item exists; the word-candidate panel is
                        // closed as focus goes to the items.
                        ViewModel.ClosePanel();
                    }
                };

            };
        }

        /// <summary>
        /// 項目選択の処理
        /// </summary>
        private void Select(IConditionNode node, bool onMouseSelected)
        {
            // Packs the node and whether a mouse action chose it into a SelectionNode; nothing
            // happens when no command is bound.
            SelectCommand?.Execute(new SelectionNode() { Node = node, OnMouseSelected = onMouseSelected });
        }

        /// <summary>
        /// 項目削除の処理
        /// </summary>
        private void Delete(IConditionNode node)
        {
            ConditionNodeDeleteCommand?.Execute(node);
            // Focus returns to the text box after deletion so typing can continue.
            ConditionTextBox?.Focus();
        }

        #endregion

        #region プロパティ 

        public ConditionFieldSelector ConditionFieldSelector { get; private set; }

        public TextBox ConditionTextBox { get; set; }

        private ConditionsTextBoxViewModel _viewModel;

        public ConditionsTextBoxViewModel ViewModel
        {
            get
            {
                // Created on first access; the view model only receives this callback, which
                // formats the node name into the invalid-save message and shows it as a warning
                // box.
                return _viewModel ??
                    (_viewModel = new ConditionsTextBoxViewModel(name =>
                {
                    MessageBox.Show(
                        string.Format(Message.Content_Exclamation_SearchSelectInvalidSaveNodeMessage, name),
                        ApplicationService.Editor.Caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }));
            }
        }

        #endregion

        #region メソッド
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The selector is looked up only while none is held, so later template applications
            // keep the first instance.
            if (ConditionFieldSelector == null)
            {
                ConditionFieldSelector = GetTemplateChild(ConditionFieldSelectorName) as ConditionFieldSelector;
            }

            if (ConditionFieldSelector != null)
            {
                ConditionFieldSelector.SelectedNode += (sender, args) => Select(args.Node, args.OnMouseSelected);

                // The delete command's can-execute check returns true, and its action goes through
                // Delete so focus returns to the text box.
                ConditionFieldSelector.ConditionNodeDeleteCommand =
                    new ConditionNodeDeleteCommand(node => Delete(node), () => true);
            }

            // Unlike the selector, the text box reference is refreshed on every template
            // application and becomes null if the part is absent.
            ConditionTextBox = GetTemplateChild("PART_ConditionTextBox") as TextBox;
        }

        /// <summary>
        /// Each change of value passes the new container to SetManager.
        /// </summary>
        public static readonly DependencyProperty CommonInstanceContainerProperty =
            DependencyProperty.Register("CommonInstanceContainer",
            typeof(CommonInstanceContainer),
            typeof(ConditionsTextBox),
            new PropertyMetadata(null, (o, args) =>
            ((ConditionsTextBox)o).SetManager((CommonInstanceContainer)args.NewValue)));

        public dynamic CommonInstanceContainer
        {
            get { return (CommonInstanceContainer)GetValue(CommonInstanceContainerProperty); }
            set { SetValue(CommonInstanceContainerProperty, value); }
        }

        /// <summary>
        /// The new modifier hides the base member and exposes the base Container publicly.
        /// </summary>
        public new CommonInstanceContainer Container => base.Container;

        static ConditionsTextBox()
        {
            // Makes WPF look up the default style keyed by this type, which supplies the template
            // holding the PART_ names used above.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ConditionsTextBox),
                new FrameworkPropertyMetadata(typeof(ConditionsTextBox)));
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Keys not already handled go to the open selector, which reports whether it consumed
            // the key; keys it declines continue to the text box.
            if (!e.Handled && ConditionFieldSelector.IsOpen)
            {
                // TreeView通知(ConditionFieldSelector)
                e.Handled = ConditionFieldSelector.KeyboardOperation(e.Key);
            }
        }

        #endregion
    }
}
