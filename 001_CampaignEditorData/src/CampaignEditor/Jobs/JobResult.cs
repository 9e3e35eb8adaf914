using System;

namespace CampaignEditor.Jobs
{
    /// <summary>
    /// The outcome of a queued job: its result, or the exception it threw.
    /// </summary>
    public class JobResult<T>
    {
        public JobResult(T result, Exception exception)
        {
            Result = result;
            Exception = exception;
        }

        public T Result { get; }

        public Exception Exception { get; }
    }
}
