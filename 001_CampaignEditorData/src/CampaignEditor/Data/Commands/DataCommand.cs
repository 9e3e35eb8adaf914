namespace CampaignEditor.Data.Commands
{
    /// <summary>
    /// One read or write of an entity kind.
    /// </summary>
    public abstract class DataCommand
    {
        protected DataCommand(DataCommandType type, EntityType entityType)
        {
            Type = type;
            EntityType = entityType;
        }

        public DataCommandType Type { get; }

        public EntityType EntityType { get; }
    }
}
