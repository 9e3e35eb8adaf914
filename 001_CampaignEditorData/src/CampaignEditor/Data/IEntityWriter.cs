using System.Collections.Generic;
using CampaignEditor.Data.Commands;

namespace CampaignEditor.Data
{
    /// <summary>
    /// Writes entities of the current account; each call gives back the rows as read after it.
    /// </summary>
    public interface IEntityWriter
    {
        IEnumerable<IEntityWriterResult> Execute(IEnumerable<DataCommand> commands);

        IEnumerable<IEntityWriterResult> Execute(DataCommand cmd);

        IEnumerable<IEntityWriterResult> Insert(InsertCommand cmd);

        IEnumerable<IEntityWriterResult> Update(UpdateCommand cmd);

        IEnumerable<IEntityWriterResult> Delete(DeleteCommand cmd);
    }
}
