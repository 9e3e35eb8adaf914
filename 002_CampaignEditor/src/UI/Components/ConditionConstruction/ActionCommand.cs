/*
 * Base of the typed commands here. Execute casts the parameter to T and calls the action, while
 * CanExecute ignores its parameter and asks the function.
 */
using System;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// A command that hands its parameter, cast to T, to the host's action.
    /// </summary>
    public abstract class ActionCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Func<bool> _canExecute;

        protected ActionCommand(Action<T> execute, Func<bool> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
            => _canExecute();

        public void Execute(object parameter)
        {
            // A parameter of another type throws InvalidCastException.
            _execute((T)parameter);
        }

        /// <summary>
        /// Handlers are not stored, so this event is never raised.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }
    }
}
