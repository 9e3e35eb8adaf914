using System;

namespace CampaignEditor.Models.Services
{
    public static class EntityService
    {
        /// <summary>The IEntity class whose rows the entity kind reads.</summary>
        public static Type GetEntityClrType(EntityType entityType)
        {
            return entityType.ClrType;
        }
    }
}
