/*
 * A WPF control that holds the field, condition-type and value inputs of one condition. It mirrors
 * its dependency properties into a ConditionPanelViewModel that is created the first time it is
 * read, and it keeps track of whether a context menu is open over its inputs. Each
 * property-changed callback copies the new value into the view model. In the other direction, the
 * view model receives delegates that write SelectedValue and SearchValueText back onto the
 * control, plus CanSetFocus to ask whether focus may move. Event wiring for the inputs runs each
 * time IsOpen becomes true, when SetEventForAllControl finds the text, number and date controls in
 * the visual tree. From then on, the focus and context-menu handlers keep IsContextMenuOpening in
 * step with a private flag.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using CampaignEditor.UI.Controls.Base;
using GalaSoft.MvvmLight.CommandWpf;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// ConditionItem内で使用するConditionPanel
    /// </summary>
    internal sealed class ConditionPanel : UnitConditionControlBase
    {
        #region バッキングフィールド

        /// <summary>
        /// Conditionパネルに間接的に参照する値のViewModel
        /// </summary>
        private ConditionPanelViewModel _viewModel;

        #endregion

        #region DependencyPropertyの実装

        /// <summary>
        /// 条件フィールド選択ドロップダウンの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SelectedFieldItem"/>
        public static readonly DependencyProperty SelectedFieldItemProperty = DependencyProperty.Register(
            nameof(SelectedFieldItem),
            typeof(IConditionNode),
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                // Like the other forwarding callbacks below, this writes the new value into the
                // view model and creates the view model if needed.
                var condition = (ConditionPanel)o;
                condition.ViewModel.SelectedFieldItem = (IConditionNode)args.NewValue;
            }));

        /// <summary>
        /// 条件指定ドロップダウンの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SelectedValue"/>
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
            nameof(SelectedValue), 
            typeof(SearchConditionType?), 
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                var condition = (ConditionPanel)o;
                // A null value means no condition type is selected, and it is passed on to the
                // view model as is.
                condition.ViewModel.SelectedValue = (SearchConditionType?)args.NewValue;
            }));
        
        /// <summary>
        /// 条件値入力テキストの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SearchValueText"/>
        public static readonly DependencyProperty SearchValueTextProperty = DependencyProperty.Register(
            nameof(SearchValueText),
            typeof(string),
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                var condition = (ConditionPanel)o;
                // The text is forwarded unchanged, including null or empty text.
                condition.ViewModel.SearchValueText = (string)args.NewValue;
            }));

        /// <summary>
        /// キャンセル処理を直接呼び出す依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty EscapeActionProperty = DependencyProperty.Register(
            nameof(EscapeAction),
            typeof(Action),
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                var condition = (ConditionPanel)o;
                // The action is stored only so it can be handed on; the control itself never calls
                // it.
                condition.ViewModel.EscapeAction = (Action)args.NewValue;
            }));

        /// <summary>
        /// 条件値入力テキストボックスへフォーカスを設定する依存関係プロパティ
        /// </summary>
        public static readonly DependencyProperty SetFocusConditionTextBoxProperty = DependencyProperty.Register(
            nameof(SetFocusConditionTextBox),
            typeof(Action),
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                var panel = (ConditionPanel)o;
                // The control never runs this action itself; the view model decides when to move
                // focus to the value text box.
                panel.ViewModel.SetFocusConditionTextBox = (Action)args.NewValue;
            }));

        /// <summary>
        /// ドロップダウンに候補値を再設定する処理の参照
        /// </summary>
        /// <seealso cref="SuggestList.SetSuggestItems"/>
        public static readonly DependencyProperty ReflectListCommandProperty = DependencyProperty.Register(
            nameof(ReflectListCommand),
            typeof(RelayCommand),
            typeof(ConditionPanel),
            new PropertyMetadata(null, (o, args) =>
            {
                var panel = (ConditionPanel)o;
                // The command is passed on so the view model can refill the drop-down's candidate
                // values.
                panel.ViewModel.ReflectListCommand = (RelayCommand)args.NewValue;
            }));
        
        /// <summary>
        /// This property has no change callback. It is a plain flag that the focus and context-menu
        /// handlers below set and clear, and that outside code can read or bind.
        /// </summary>
        public static readonly DependencyProperty IsContextMenuOpeningProperty = DependencyProperty.Register(
            nameof(IsContextMenuOpening),
            typeof(bool),
            typeof(ConditionPanel),
            new PropertyMetadata(false));

        /// <summary>
        /// 条件値ドロップダウンが開いているかどうか
        /// ReflectList()前判定用に参照
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            nameof(IsOpen),
            typeof(bool),
            typeof(ConditionPanel),
            new PropertyMetadata(false, (o, args) =>
            {
                // Only a change to true does any work; closing the drop-down does nothing.
                if (!(bool)args.NewValue)
                {
                    return;
                }
                //PopupControlがLoaded未設定で見つからなかったので
                ((ConditionPanel)o).SetEventForAllControl();
            }));

        #endregion

        static ConditionPanel()
        {
            // Overriding the default style key makes WPF apply the style keyed to ConditionPanel.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ConditionPanel),
                new FrameworkPropertyMetadata(typeof(ConditionPanel)));
        }

        /// <summary>
        /// ViewModelを参照する
        /// </summary>
        public ConditionPanelViewModel ViewModel => _viewModel ?? (_viewModel = new ConditionPanelViewModel(
            type =>
            {
                // These delegates let the view model set properties on the control. Going through
                // SetValue raises the callback above whenever the value changes, which writes the
                // same value back into the view model.
                SelectedValue = type;
            },
            s =>
            {
                // Setting the text here follows the same SetValue path, so the view model's
                // SearchValueText ends up holding the same string.
                SearchValueText = s;
            },
            CanSetFocus));

        /// <summary>
        /// 条件フィールド選択ドロップダウンの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SelectedFieldItem"/>
        public IConditionNode SelectedFieldItem
        {
            get { return (IConditionNode)GetValue(SelectedFieldItemProperty); }
            set { SetValue(SelectedFieldItemProperty, value); }
        }

        /// <summary>
        /// 条件指定ドロップダウンの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SelectedValue"/>
        public SearchConditionType? SelectedValue
        {
            get { return (SearchConditionType?)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }

        /// <summary>
        /// 条件値入力テキストの依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionPanelViewModel.SearchValueText"/>
        public string SearchValueText
        {
            get { return (string)GetValue(SearchValueTextProperty); }
            set { SetValue(SearchValueTextProperty, value); }
        }

        /// <summary>
        /// キャンセル処理を直接呼び出す依存関係プロパティ
        /// </summary>
        public Action EscapeAction
        {
            // The wrapper has only a setter. The action is kept as a dependency value and reaches
            // the view model through the property-changed callback.
            set { SetValue(EscapeActionProperty, value); }
        }

        /// <summary>
        /// 条件値入力テキストボックスへフォーカスを設定する依存関係プロパティ
        /// </summary>
        public Action SetFocusConditionTextBox
        {
            // The wrapper has only a setter, for the same reason as EscapeAction.
            set { SetValue(SetFocusConditionTextBoxProperty, value); }
        }

        /// <summary>
        /// ドロップダウンに候補値を再設定する処理の参照
        /// </summary>
        /// <seealso cref="SuggestList.SetSuggestItems"/>
        public RelayCommand ReflectListCommand
        {
            get { return (RelayCommand)GetValue(ReflectListCommandProperty); }
            set { SetValue(ReflectListCommandProperty, value); }
        }

        public bool IsContextMenuOpening
        {
            // The wrapper reads and writes the dependency value, which the private focus and menu
            // handlers update.
            get { return (bool)GetValue(IsContextMenuOpeningProperty); }
            set { SetValue(IsContextMenuOpeningProperty, value); }
        }

        /// <summary>
        /// 条件値ドロップダウンが開いているかどうか
        /// ReflectList()前判定用に参照
        /// </summary>
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        /// <summary>
        /// コントロール用コンテキストメニューが開いているかどうか
        /// </summary>
        private bool IsContextMenuOpeningLocal { get; set; }

        /// <inheritdoc/>
        protected sealed override void OpenedEntityNamePropertyChanged(LocalEntityType newValue)
        {
            // Only the view model receives the new entity; no parameter pattern is worked out
            // here.
            ViewModel.OpenedEntity = newValue;
        }

        /// <summary>
        /// Conditionパネル内の各コントロールに対してイベントを登録する
        /// </summary>
        private void SetEventForAllControl()
        {
            // Each lookup takes the first matching descendant. SetEvent ignores null, so an input
            // that is not present is simply skipped.
            SetEvent(this.GetFirstDescendantControl<StandardTextBox>());
            SetEvent(this.GetFirstDescendantControl<NumberTextBox>());

            var datePicker = this.GetFirstDescendantControl<CustomDatePicker>();
            SetEvent(datePicker);

            // Without a date picker there is no inner date text box to hook, so wiring stops here.
            if (datePicker == null)
            {
                return;
            }

            // The picker's inner InvalidImeTextBox is looked up once, and both handlers below
            // capture it.
            var datePickerTextBox = datePicker.GetFirstDescendantControl<InvalidImeTextBox>();
            datePicker.SelectedDateChanged += (s, e) =>
            {
                // The sender's ToString text is parsed. When parsing succeeds, the inner box shows
                // the short date string for the current culture and the caret moves to the end of
                // it.
                if(DateTime.TryParse(s?.ToString(), out var dateTime))
                {
                    datePickerTextBox.Text = dateTime.ToShortDateString();
                    datePickerTextBox.CaretIndex = datePickerTextBox.Text.Length;
                }
            };

            datePickerTextBox.PreviewTextInput += (s, e) =>
            {
                // Setting Handled to true rejects the typed characters whenever
                // DateCommon.InputValidation returns false for the current text, the new text and
                // the selection length.
                e.Handled = !DateCommon.InputValidation(((InvalidImeTextBox) s).Text, e.Text,
                    ((InvalidImeTextBox) s).SelectionLength);
            };
        }

        /// <summary>
        /// コントロールにイベントを設定
        /// </summary>
        /// <param name="control">入力コントロール</param>
        private void SetEvent(FrameworkElement control)
        {
            // A null control means there is nothing to hook, so the method returns without
            // attaching anything.
            if (control == null)
            {
                return;
            }

            // The handlers ignore their arguments and call shared helpers, so every hooked input
            // drives the same two flags.
            control.PreviewLostKeyboardFocus += (sender, args2) =>
            {
                PreviewLostKeyboardFocusCustom();
            };

            control.LostKeyboardFocus += (sender, args2) =>
            {
                LostKeyboardFocusCustom();
            };

            control.ContextMenuOpening += (o2, eventArgs) =>
            {
                OnContextMenuOpening();
            };
            control.ContextMenuClosing += (o2, eventArgs) =>
            {
                OnContextMenuClosing();
            };
        }

        private void PreviewLostKeyboardFocusCustom()
        {
            // This sets the public flag just before any hooked input loses focus.
            // LostKeyboardFocusCustom clears it again unless a context menu has opened. Example:
            // when tabbing away, this sets it to true and losing focus sets it to false. When
            // right-clicking, opening the menu sets the local flag, so the public flag stays true
            // until the menu closes.
            IsContextMenuOpening = true;
        }

        /// <summary>
        /// キーフォーカスが無くなった場合はContextMenuClosing
        /// が発火せず非表示になるため無効化する
        /// </summary>
        private void LostKeyboardFocusCustom()
        {
            // While a menu is open, the public flag is left set; OnContextMenuClosing clears it
            // later.
            if (IsContextMenuOpeningLocal)
            {
                return;
            }

            IsContextMenuOpening = false;
        }

        /// <summary>
        /// コンテキストメニュー表示時イベント
        /// </summary>
        private void OnContextMenuOpening()
        {
            // This marks a menu as open, so LostKeyboardFocusCustom keeps IsContextMenuOpening
            // set.
            IsContextMenuOpeningLocal = true;
        }

        /// <summary>
        /// コンテキストメニュー非表示時イベント
        /// </summary>
        private void OnContextMenuClosing()
        {
            // Closing the menu resets both flags, whatever happened to focus in between.
            IsContextMenuOpening = false;
            IsContextMenuOpeningLocal = false;
        }

        /// <summary>
        /// 検索条件のフォーカス可能判定
        /// </summary>
        private bool CanSetFocus()
        {
            var result = false;
            // SelectedFieldItem must already be set. A group type that is not listed leaves result
            // false, which means focus may not move.
            switch (ViewModel.SelectedFieldItem.SearchConditionGroupType)
            {
                case SearchConditionGroupType.Text:
                case SearchConditionGroupType.Id:
                    // The text is split on the characters of Environment.NewLine, and the caret
                    // must sit within the first segment. Example: in "ab\r\ncd" the first segment
                    // is "ab" (length 2), so caret 2 gives true and caret 5 gives false.
                    var textBox = this.GetFirstDescendantControl<StandardTextBox>();

                    //折り返し文字or改行文字無しの場合TextBoxのカーソル位置は条件値最後尾
                    result = textBox.CaretIndex <=
                             (textBox.Text.Split(Environment.NewLine.ToCharArray()).FirstOrDefault()?.Length ?? 0);
                    break;
                case SearchConditionGroupType.Number:
                case SearchConditionGroupType.Date:
                case SearchConditionGroupType.Decimal:
                    // Number, date and decimal inputs always allow focus to move.
                    result = true;
                    break;
                case SearchConditionGroupType.Enum:
                    var listView = this.GetFirstDescendantControl<ListView>();
                    // An enum list allows it only when its first entry is selected. With no
                    // selection, SelectedIndex is -1, so the result is false.
                    result = listView.SelectedIndex == 0;
                    break;
            }
            return result;
        }
    }
}
