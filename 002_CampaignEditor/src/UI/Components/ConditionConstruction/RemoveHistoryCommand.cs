/*
 * Adapts a string action and a parameterless predicate to ICommand, so a bound control can run the
 * action with its command parameter. The predicate ignores that parameter, and CanExecuteChanged
 * fires only when a subclass calls OnCanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class RemoveHistoryCommand : ICommand
    {
        #region Private Fields

        private readonly Action<string> _execute;
        private readonly Func<bool> _canExecute;

        #endregion
        #region Public Constructors

        public RemoveHistoryCommand(Action<string> execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        #endregion
        #region Public Methods

        public bool CanExecute(object parameter)
            => _canExecute();

        public void Execute(object parameter)
        {
            // A non-string parameter throws InvalidCastException here, while a null parameter
            // reaches the action as a null string.
            var param = (string)parameter;
            _execute(param);
        }

        public event EventHandler CanExecuteChanged;

        protected virtual void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
