/*
 * The read side over the current account's entities: a full SelectCommand query, lookups by entity
 * id or by id, and counts, entity-id lists and key lists of the rows a Condition matches.
 */
using System.Collections.Generic;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models;

namespace CampaignEditor.Data
{
    /// <summary>
    /// Reads entities of the current account.
    /// </summary>
    public interface IEntityReader
    {
        IEnumerable<IEntity> Query(SelectCommand cmd);

        IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId);

        IEntity SingleById(EntityType entityType, long id);

        int Count(EntityType entityType);

        /// <summary>
        /// A Condition matches one property equal to one value.
        /// </summary>
        int Count(EntityType entityType, Condition filter);

        long[] GetEntityIdList(EntityType entityType, Condition filter);

        EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter);
    }
}
