using System.Threading;

namespace CampaignEditor.Threading
{
    /// <summary>
    /// Holds the thread it was created on.
    /// </summary>
    public class ThreadHolder : IThreadHolder
    {
        public int ManageThreadId { get; } = Thread.CurrentThread.ManagedThreadId;
    }
}
