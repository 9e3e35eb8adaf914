using System;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConditionNodeDeleteCommand : ICommand
    {
        private readonly Action<IConditionNode> _execute;
        private readonly Func<bool> _canExecute;

        public ConditionNodeDeleteCommand(Action<IConditionNode> execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
            => _canExecute();

        public void Execute(object parameter)
        {
            _execute((IConditionNode)parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }
    }
}
