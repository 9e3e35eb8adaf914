using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Models
{
    /// <summary>
    /// Inserts new entities through the entity writer. The entities are read and written within
    /// the call.
    /// </summary>
    public class EntityStore : IEntityStore
    {
        private readonly IEntityWriter _writer;

        public EntityStore(IEntityWriter writer)
        {
            _writer = writer;
        }

        public long Add(IEntity entity)
        {
            return Add(new[] { entity }, entity.EntityType).Single();
        }

        public IEnumerable<long> Add(IEnumerable<IEntity> entities, EntityType entityType)
        {
            return _writer.Insert(new InsertCommand(entities, entityType)).Select(result => result.Id).ToArray();
        }
    }
}
