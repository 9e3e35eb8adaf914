/*
 * Two result wrappers with the same shape. Each keeps the entity and copies its Pk into Id when
 * constructed, while EntityType and EntityId are read from the entity on every access. Only the
 * add variant is public, and EntityWriter uses it for inserts, updates and deletes alike.
 */
using CampaignEditor.Models;

namespace CampaignEditor.Data
{
    public class EntityWriterAddResult : IEntityWriterResult
    {
        public EntityWriterAddResult(IEntity entity)
        {
            Entity = entity;
            Id = entity.Pk;
        }
        public IEntity Entity { get; }
        public EntityType EntityType => Entity.EntityType;
        public long Id { get; }
        public long EntityId => Entity.EntityId;
    }
    internal class EntityWriterUpdateResult : IEntityWriterResult
    {
        public EntityWriterUpdateResult(IEntity entity)
        {
            Entity = entity;
            Id = entity.Pk;
        }
        public IEntity Entity { get; }
        public EntityType EntityType => Entity.EntityType;
        public long Id { get; }
        public long EntityId => Entity.EntityId;
    }
}
