/*
 * Typed command that hands the ConstructedCondition given as its parameter to the host's delete
 * action.
 */
using System;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConditionDeleteCommand : ActionCommand<ConstructedCondition>
    {
        public ConditionDeleteCommand(Action<ConstructedCondition> execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
        }
    }
}
