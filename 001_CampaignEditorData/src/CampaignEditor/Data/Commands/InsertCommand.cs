/*
 * Carries entities to insert; for each one SqlParameterFactory reads all stored columns but the
 * row id by reflection on the entity's own type.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Commands
{
    /// <summary>
    /// Inserts the entities as new rows.
    /// </summary>
    public class InsertCommand : DataCommand
    {
        public InsertCommand(IEnumerable<IEntity> entities, EntityType entityType)
            : base(DataCommandType.Insert, entityType)
        {
            Entities = entities;
        }

        public IEnumerable<IEntity> Entities { get; }
    }
}
