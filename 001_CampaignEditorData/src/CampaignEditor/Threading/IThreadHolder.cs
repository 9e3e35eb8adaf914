namespace CampaignEditor.Threading
{
    /// <summary>
    /// The managed thread whose data context the current work uses.
    /// </summary>
    public interface IThreadHolder
    {
        int ManageThreadId { get; }
    }
}
