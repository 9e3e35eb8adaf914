using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConfirmCommand : ICommand
    {
        private readonly Action<IEnumerable<ConstructedCondition>> _execute;
        private readonly Func<bool> _canExecute;

        public ConfirmCommand(Action<IEnumerable<ConstructedCondition>> execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
            => _canExecute();

        public void Execute(object parameter)
        {
            _execute((IEnumerable<ConstructedCondition>)parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }
    }
}
