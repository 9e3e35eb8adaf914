/*
 * Adapts a two-argument save action and a parameterless predicate to ICommand. A bound control
 * passes the manager view model as its command parameter, and Execute hands that model's save text
 * and condition list to the action. The predicate ignores the parameter.
 */
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class SaveConditionsCommand : ICommand
    {
        #region Private Fields

        private readonly Action<string, IEnumerable<ConstructedCondition>> _execute;
        private readonly Func<bool> _canExecute;

        #endregion

        #region Public Constructors

        public SaveConditionsCommand(Action<string, IEnumerable<ConstructedCondition>> execute, Func<bool> canExecute)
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
            // Any other parameter type throws InvalidCastException, and a null parameter throws
            // NullReferenceException on the next line.
            ConstructedConditionManagerViewModel param = (ConstructedConditionManagerViewModel)parameter;
            _execute(param.SaveText, param.ConstructedConditionList);
        }

        public event EventHandler CanExecuteChanged;

        protected virtual void OnCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
