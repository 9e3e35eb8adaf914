namespace CampaignEditor.Data
{
    /// <summary>
    /// Keeps the undo snapshot of an entity before it is edited.
    /// </summary>
    public interface IHistoryWriter
    {
        void SetHistory(IEntity entity);
    }
}
