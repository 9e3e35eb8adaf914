/*
 * Typed command that passes the constructed conditions to the host's confirm action;
 * CommonInstanceContainer builds it with a check that always allows it.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConfirmCommand : ActionCommand<IEnumerable<ConstructedCondition>>
    {
        public ConfirmCommand(Action<IEnumerable<ConstructedCondition>> execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
        }
    }
}
