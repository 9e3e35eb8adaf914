/*
 * The contract that runs each command kind: an insert gives back a sequence of longs, update and
 * delete one long each, and a select the entities it read.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Commands;

namespace CampaignEditor.Data
{
    /// <summary>
    /// Runs data commands as SQL.
    /// </summary>
    public interface IDataCommandExecutor
    {
        IEnumerable<long> ExecuteCommand(InsertCommand cmd);

        long ExecuteCommand(UpdateCommand cmd);

        long ExecuteCommand(DeleteCommand cmd);

        IEnumerable<IEntity> ExecuteCommand(SelectCommand cmd);
    }
}
