/*
 * Represents one selectable enum value in a list, pairing the value with its label. The value and
 * label are fixed after construction through private setters. IsSelected stays writable for
 * bindings and raises change notification.
 */
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// Enum値の選択項目ViewModel
    /// </summary>
    internal class EnumListItemViewModel : ViewModelBase
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="enumValue">Enumで定義された値</param>
        /// <param name="displayText">表示文字列</param>
        /// <param name="isSelected">選択状態</param>
        public EnumListItemViewModel(int enumValue, string displayText, bool isSelected = false)
        {
            // These go through the property setters, so Set stores each value and raises
            // notification. No handler can be attached yet, though.
            EnumValue = enumValue;
            DisplayText = displayText;
            IsSelected = isSelected;
        }

        /// <summary>
        /// 表示文字列
        /// </summary>
        public string DisplayText
        {
            get
            {
                return _displayText;
            }
            private set
            {
                Set(ref _displayText, value);
            }
        }
        private string _displayText;

        /// <summary>
        /// Enumで定義された値
        /// </summary>
        public int EnumValue
        {
            get
            {
                return _enumValue;
            }
            private set
            {
                Set(ref _enumValue, value);
            }
        }
        private int _enumValue;

        /// <summary>
        /// 選択状態
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set
            {
                Set(ref _isSelected, value);
            }
        }
        private bool _isSelected;
    }
}
