/*
 * Holds the state and commands for one row that shows a constructed condition. The edit command,
 * the delete command and the condition are all set from outside. The key handler built here
 * forwards the Delete and F2 keys to those commands, passing the row's current condition as the
 * argument.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using System.Windows.Input;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 条件行アイテムViewModel
    /// </summary>
    internal class ConditionItemViewModel : ViewModelBase
    {
        /// <summary>
        /// 条件行アイテムViewModel
        /// </summary>
        public ConditionItemViewModel() { }

        /// <summary>
        /// 条件行アイテム生成時パラメータ
        /// </summary>
        public IConditionItemParams ConditionItemParams {
            get { return _conditionItemParams; }
            set { Set(ref _conditionItemParams, value); }
        }
        private IConditionItemParams _conditionItemParams;

        /// <summary>
        /// 条件行アイテムクリック時
        /// </summary>
        public RelayCommand<ConstructedCondition> EditCommand {
            get { return _editCommand; }
            set { Set(ref _editCommand, value); }
        }
        private RelayCommand<ConstructedCondition> _editCommand;

        /// <summary>
        /// 条件行アイテム削除命令
        /// </summary>
        public ConditionDeleteCommand DeleteCommand {
            get { return _deleteCommand; }
            set { Set(ref _deleteCommand, value); }
        }
        private ConditionDeleteCommand _deleteCommand;

        /// <summary>
        /// 条件行アイテムに表示する構築済み条件
        /// </summary>
        public ConstructedCondition ConstructedCondition {
            get { return _constructedCondition; }
            set { Set(ref _constructedCondition, value); }
        }
        private ConstructedCondition _constructedCondition;

        /// <summary>
        /// 条件行アイテムでKeyDown
        /// </summary>
        public RelayCommand<KeyEventArgs> PreviewKeyDownCommand {
            get
            {
                // The command is created on first access and cached, so every later get returns
                // the same instance. The handler reads DeleteCommand, EditCommand and
                // ConstructedCondition only when a key arrives, so they must be assigned before
                // Delete or F2 is pressed. Any other key is ignored.
                return _previewKeyDownCommand ?? (_previewKeyDownCommand = new RelayCommand<KeyEventArgs>(e => {
                    switch (e.Key) {
                        case Key.Delete:
                            DeleteCommand.Execute(ConstructedCondition);
                            // Only Delete marks the event handled, which stops further processing
                            // of that key. F2 leaves Handled unchanged, so the key still reaches
                            // other handlers.
                            e.Handled = true;
                            break;
                        case Key.F2:
                            EditCommand.Execute(ConstructedCondition);
                            break;
                    }
                }));
            }
        }

        private RelayCommand<KeyEventArgs> _previewKeyDownCommand;
    }
}
