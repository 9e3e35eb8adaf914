/*
 * Holds the state of one condition-entry panel: the chosen condition type, the search text, and
 * either a tick list of enum values or a pair of flag checkboxes, depending on the selected field.
 * Each change to the condition type or text is passed straight out through the constructor
 * callbacks, while the view supplies the escape, focus and reflect actions through settable
 * properties. The search text is the one value that the tick list and the checkboxes both write
 * into and read back from, so SearchValueText, the flag setters and the item handler call each
 * other and rely on change checks and a sync flag to stop. A key handler turns Return, Space, Up
 * and Escape into reflect, toggle and focus actions.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using CampaignEditor.UI.Components.ConditionConstruction.Models;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    internal class ConditionPanelViewModel : ViewModelBase
    {
        private Action _escapeAction;
        /// <summary>
        /// Write-only from outside; the key handler calls it on Escape with no null check, so the
        /// view must assign it before keys arrive.
        /// </summary>
        public Action EscapeAction
        {
            private get { return _escapeAction; }
            set { Set(ref _escapeAction, value); }
        }
        private Action _setFocusConditionTextBox;
        /// <summary>
        /// Called on Up and on Escape to put focus back on the condition text box, so it must be
        /// set before those keys are handled.
        /// </summary>
        public Action SetFocusConditionTextBox
        {
            private get { return _setFocusConditionTextBox; }
            set { Set(ref _setFocusConditionTextBox, value); }
        }
        private RelayCommand _reflectListCommand;
        /// <summary>
        /// Assigned by the owner and executed by the key handler on Return when the reflect rules
        /// pass.
        /// </summary>
        public RelayCommand ReflectListCommand
        {
            get { return _reflectListCommand; }
            set { Set(ref _reflectListCommand, value); }
        }
        /// <summary>
        /// Constructor callbacks: the first two receive every new condition type and search text,
        /// and CanSetFocus decides whether Up moves focus.
        /// </summary>
        private Action<SearchConditionType?> ReflectSearchConditionType { get; }
        private Action<string> ReflectSearchValueText { get; }
        private Func<bool> CanSetFocus { get; }

        /// <summary>
        /// Passed to ConditionNodeViewModel.GetEntityUniqueName when an enum field builds its list,
        /// so it should be set before SelectedFieldItem.
        /// </summary>
        public LocalEntityType OpenedEntity { get; set; }

        public ConditionPanelViewModel(
            Action<SearchConditionType?> reflectSearchConditionType,
            Action<string> reflectSearchValueText,
            Func<bool> canSetFocus)
        {
            ReflectSearchConditionType = reflectSearchConditionType;
            ReflectSearchValueText = reflectSearchValueText;
            CanSetFocus = canSetFocus;
        }

        private SearchConditionType? _selectedValue;

        public SearchConditionType? SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                Set(ref _selectedValue, value);
                // The callback and the button refresh run on every assignment, even when Set finds
                // the value unchanged and raises nothing.
                ReflectSearchConditionType(value);
                RaisePropertyChanged(nameof(ReflectButtonIsEnabled));
            }
        }

        private string _searchValueText;
        /// <summary>
        /// True only while SearchValueText pushes its text into the tick list.
        /// </summary>
        private bool _isSyncingEnumSelection;
        public string SearchValueText
        {
            get { return _searchValueText; }
            set
            {
                Set(ref _searchValueText, value);
                if (EnumDisplayTextList != null)
                {
                    // Splits on each newline character separately, so "A\r\nB" gives A, an empty
                    // piece and B; items A and B get ticked and every other item is cleared, and a
                    // null value clears every tick.
                    var separatedList = value?.Split(Environment.NewLine.ToCharArray());
                    _isSyncingEnumSelection = true;
                    foreach (var enumListItemViewModel in EnumDisplayTextList)
                    {
                        // The ticks follow the typed text. ViewModelOnPropertyChanged ignores
                        // them while this loop runs, so the typed text is kept.
                        enumListItemViewModel.IsSelected =
                            separatedList != null && separatedList.Any(x => x == enumListItemViewModel.DisplayText);
                    }
                    _isSyncingEnumSelection = false;
                }
                // A checkbox is changed only when its state disagrees with the text, so when a
                // flag setter writes the text back here the states already match and the recursion
                // stops. Text equal to neither flag text unchecks both.
                if (FlagDisplayText1 != null && FlagIsChecked1 != (value == FlagDisplayText1))
                {
                    FlagIsChecked1 = value == FlagDisplayText1;
                }
                if (FlagDisplayText2 != null && _flagIsChecked2 != (value == FlagDisplayText2))
                {
                    FlagIsChecked2 = value == FlagDisplayText2;
                }
                ReflectSearchValueText(value);
                RaisePropertyChanged(nameof(ReflectButtonIsEnabled));
            }
        }

        private IConditionNode _selectedFieldItem;
        public IConditionNode SelectedFieldItem
        {
            get { return _selectedFieldItem; }
            set
            {
                // Enum fields rebuild the list. Any other field clears the previous
                // EnumDisplayTextList.
                Set(ref _selectedFieldItem, value);
                var enumField = value as EnumFieldNode;
                if (enumField != null)
                {
                    EnumDisplayTextList =
                        enumField.GetDisplayTexts(ConditionNodeViewModel.GetEntityUniqueName(OpenedEntity));
                    foreach (var viewModel in EnumDisplayTextList)
                    {
                        // Removing before adding keeps any item from holding this handler twice.
                        viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                        viewModel.PropertyChanged += ViewModelOnPropertyChanged;
                    }
                }
                else if (EnumDisplayTextList != null)
                {
                    foreach (var viewModel in EnumDisplayTextList)
                    {
                        viewModel.PropertyChanged -= ViewModelOnPropertyChanged;
                    }
                    EnumDisplayTextList = null;
                }
            }
        }

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Only IsSelected changes made outside the sync loop, such as a user tick or the Space
            // key, rebuild the text.
            if (_isSyncingEnumSelection || propertyChangedEventArgs.PropertyName != nameof(EnumListItemViewModel.IsSelected))
            {
                return;
            }
            // Example: with items A, B and C and only A and C ticked, the text becomes A and C on
            // separate lines, which then runs the SearchValueText setter and its callbacks.
            SearchValueText =
                string.Join(Environment.NewLine, EnumDisplayTextList.Where(x => x.IsSelected).Select(x => x.DisplayText));
        }

        private ObservableCollection<EnumListItemViewModel> _enumDisplayTextList;
        public ObservableCollection<EnumListItemViewModel> EnumDisplayTextList
        {
            get { return _enumDisplayTextList; }
            set { Set(ref _enumDisplayTextList, value); }
        }

        private string _flagDisplayText1;
        public string FlagDisplayText1
        {
            get
            {
                // The text is refreshed from TrueText whenever a flag field is selected; for any
                // other field the last stored value is returned, whether it came from an earlier
                // flag field or from the setter.
                var flagField = SelectedFieldItem as FlagFieldNode;
                if (flagField != null)
                {
                    _flagDisplayText1 = flagField.TrueText;
                }
                return _flagDisplayText1;
            }
            set { Set(ref _flagDisplayText1, value); }
        }
        private string _flagDisplayText2;
        public string FlagDisplayText2
        {
            get
            {
                // Same caching as FlagDisplayText1, using FalseText.
                var flagField = SelectedFieldItem as FlagFieldNode;
                if (flagField != null)
                {
                    _flagDisplayText2 = flagField.FalseText;
                }
                return _flagDisplayText2;
            }
            set { Set(ref _flagDisplayText2, value); }
        }
        private bool _flagIsChecked1;
        public bool FlagIsChecked1
        {
            get { return _flagIsChecked1; }
            set
            {
                // Set returns true only on a real change, so only a switch to checked clears the
                // other box and writes TrueText into the search text; unchecking leaves the text
                // as it is.
                if (Set(ref _flagIsChecked1, value) && _flagIsChecked1)
                {
                    if (FlagIsChecked2) FlagIsChecked2 = false;
                    SearchValueText = FlagDisplayText1;
                }
            }
        }
        private bool _flagIsChecked2;
        public bool FlagIsChecked2
        {
            get { return _flagIsChecked2; }
            set
            {
                if (Set(ref _flagIsChecked2, value) && _flagIsChecked2)
                {
                    // Mirror of FlagIsChecked1, which keeps the two boxes mutually exclusive.
                    if (FlagIsChecked1) FlagIsChecked1 = false;
                    SearchValueText = FlagDisplayText2;
                }
            }
        }

        private EnumListItemViewModel _selectedEnum;
        public EnumListItemViewModel SelectedEnum
        {
            get { return _selectedEnum; }
            set { Set(ref _selectedEnum, value); }
        }

        private bool UnnecessarySearchValues
        {
            // True for any condition type other than Empty or NotEmpty, including no selection.
            get { return SelectedValue != SearchConditionType.Empty && SelectedValue != SearchConditionType.NotEmpty; }
        }

        public bool ReflectButtonIsEnabled
        {
            // Example: Empty with no text enables the button; any other type with blank or
            // whitespace-only text disables it.
            get { return (!UnnecessarySearchValues || !string.IsNullOrWhiteSpace(SearchValueText)); }
        }

        private ICommand _previewKeyDownCommand;
        public ICommand PreviewKeyDownCommand
        {
            get
            {
                // Built once on first access and reused afterwards.
                return _previewKeyDownCommand ??
                       (_previewKeyDownCommand =
                           new RelayCommand<KeyEventArgs>(
                               e =>
                               {
                                   // SelectedFieldItem is read for every key, so a field must be
                                   // selected before the panel receives key presses.
                                   var reflectButtonActiveRepeat = SelectedFieldItem.SearchConditionGroupType;

                                   // Because && binds tighter than ||, Number and Id fields
                                   // reflect only when Modifiers equals Control exactly, so
                                   // Ctrl+Shift does not count; other fields need only the enabled
                                   // button.
                                   var canReflect = ReflectButtonIsEnabled
                                                    && (reflectButtonActiveRepeat != SearchConditionGroupType.Number
                                                        && reflectButtonActiveRepeat !=
                                                        SearchConditionGroupType.Id ||
                                                        Keyboard.Modifiers == ModifierKeys.Control);

                                   switch (e.Key)
                                   {
                                       case Key.Return:
                                           if (canReflect)
                                           {
                                               // Marking the key handled stops the Return from
                                               // travelling on after the reflect.
                                               e.Handled = true;
                                               ReflectListCommand.Execute(null);
                                           }
                                           break;

                                       case Key.Space:
                                           if (reflectButtonActiveRepeat == SearchConditionGroupType.Enum && SelectedEnum != null)
                                           {
                                               // Toggling IsSelected goes through
                                               // ViewModelOnPropertyChanged, which rewrites the
                                               // search text.
                                               SelectedEnum.IsSelected = !SelectedEnum.IsSelected;
                                               e.Handled = true;
                                           }
                                           break;

                                       case Key.Up:
                                           if (CanSetFocus())
                                           {
                                               SetFocusConditionTextBox();
                                           }
                                           break;

                                       case Key.Escape:
                                           // The view's escape action runs first, then focus
                                           // returns to the condition text box.
                                           EscapeAction();
                                           SetFocusConditionTextBox();
                                           break;
                                   }
                               }));
            }
        }
    }
}
