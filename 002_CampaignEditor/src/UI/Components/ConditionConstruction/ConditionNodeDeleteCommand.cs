/*
 * Typed command that hands the IConditionNode given as its parameter to its action; the field
 * selector and the tree rows use it to delete a node.
 */
using System;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    public class ConditionNodeDeleteCommand : ActionCommand<IConditionNode>
    {
        public ConditionNodeDeleteCommand(Action<IConditionNode> execute, Func<bool> canExecute)
            : base(execute, canExecute)
        {
        }
    }
}
