/*
 * Backs a save dialog: the owner supplies the save and cancel commands, and the notification
 * message is shown only while the save text is non-blank.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    internal class ConditionSaveWindowViewModel : ViewModelBase
    {
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand; }
            set { Set(ref _saveCommand, value); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand; }
            set { Set(ref _cancelCommand, value); }
        }

        private string _saveText;
        public string SaveText
        {
            get { return _saveText; }
            set
            {
                Set(ref _saveText, value);
                // NotifyMessage depends on SaveText, so bindings must re-read it whenever the text
                // changes.
                RaisePropertyChanged(nameof(NotifyMessage));
            }
        }

        private string _notifyMessage;
        public string NotifyMessage
        {
            // Whitespace-only text hides the stored message without clearing it.
            get { return string.IsNullOrWhiteSpace(SaveText) ? string.Empty : _notifyMessage; }
            set { Set(ref _notifyMessage, value); }
        }
    }
}
