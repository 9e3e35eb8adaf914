namespace CampaignEditor
{
    /// <summary>
    /// One stored row of an entity kind.
    /// </summary>
    public interface IEntity
    {
        EntityType EntityType { get; }

        /// <summary>The row id (the table's <c>id</c> column).</summary>
        long Pk { get; }

        long EntityId { get; }

        long AccountId { get; }

        /// <summary>Sets the values a new row gets before it is inserted.</summary>
        void AdjustValuesForAdd();
    }
}
