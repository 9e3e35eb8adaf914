namespace CampaignEditor.Data
{
    /// <summary>
    /// A row as read back after a write.
    /// </summary>
    public interface IEntityWriterResult
    {
        IEntity Entity { get; }

        EntityType EntityType { get; }

        long Id { get; }

        long EntityId { get; }
    }
}
