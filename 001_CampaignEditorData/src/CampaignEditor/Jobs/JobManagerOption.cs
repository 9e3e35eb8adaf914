namespace CampaignEditor.Jobs
{
    /// <summary>
    /// How a <see cref="JobManager"/> runs its jobs.
    /// </summary>
    public class JobManagerOption
    {
        /// <summary>The number of worker threads.</summary>
        public int WorkerCount { get; set; }

        /// <summary>The most jobs the queue holds; adding to a full queue blocks.</summary>
        public int BoundedCapacity { get; set; }

        /// <summary>How long an idle worker waits for a job before it ends.</summary>
        public int WorkerStandByTimeoutMilliseconds { get; set; }
    }
}
