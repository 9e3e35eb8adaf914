using System;

namespace CampaignEditor.Data.Conditions
{
    /// <summary>
    /// A filter on one property of an entity kind: the property equals the value.
    /// </summary>
    public class Condition
    {
        private readonly Func<EntityType, EntityPropertyInfo> _property;

        private Condition(Func<EntityType, EntityPropertyInfo> property, object value)
        {
            _property = property;
            Value = value;
        }

        public object Value { get; }

        public EntityPropertyInfo GetProperty(EntityType entityType)
        {
            return _property(entityType);
        }

        /// <summary>The row whose id is the given one.</summary>
        public static Condition CreateFromId(long id)
        {
            return new Condition(entityType => entityType.Pk, id);
        }

        /// <summary>The rows whose entity id is the given one.</summary>
        public static Condition CreateFromEntityId(long entityId)
        {
            return new Condition(entityType => entityType.EntityId, entityId);
        }
    }
}
