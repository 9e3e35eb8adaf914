/*
 * Carries the condition of a delete; with a null condition the generated SQL has no WHERE and
 * removes every row of the table.
 */
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Commands
{
    /// <summary>
    /// Deletes the rows the condition matches.
    /// </summary>
    public class DeleteCommand : DataCommand
    {
        public DeleteCommand(EntityType entityType, Condition condition)
            : base(DataCommandType.Delete, entityType)
        {
            Condition = condition;
        }

        public Condition Condition { get; }
    }
}
