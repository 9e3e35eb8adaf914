using System.Collections.Generic;

namespace CampaignEditor.Models
{
    /// <summary>
    /// Stores new entities and hands back the row id of each.
    /// </summary>
    public interface IEntityStore
    {
        long Add(IEntity entity);

        IEnumerable<long> Add(IEnumerable<IEntity> entities, EntityType entityType);
    }
}
