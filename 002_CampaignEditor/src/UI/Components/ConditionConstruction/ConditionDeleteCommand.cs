using System;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConditionDeleteCommand : ICommand
    {
        private readonly Action<ConstructedCondition> _execute;
        private readonly Func<bool> _canExecute;

        public ConditionDeleteCommand(Action<ConstructedCondition> execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
            => _canExecute();

        public void Execute(object parameter)
        {
            _execute((ConstructedCondition)parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }
    }
}
