/*
 * Tests JobManager with a single worker. Jobs added with callbacks run in submission order, and
 * Execute and Wait called from inside a job's callback run inline instead of waiting on the busy
 * worker. Execute rethrows a job's exception, and after the idle worker ends on its standby
 * timeout, a new one runs the next job.
 */
using CampaignEditor.Jobs;
using Xunit;

namespace CampaignEditor.Tests.Data
{
    public class JobManagerTests
    {
        /// <summary>
        /// One worker and a queue bounded at four; the standby time sets how long an idle worker
        /// waits before it ends.
        /// </summary>
        static JobManager NewManager(int standByMilliseconds) =>
            new JobManager(new JobManagerOption { WorkerCount = 1, BoundedCapacity = 4, WorkerStandByTimeoutMilliseconds = standByMilliseconds });

        [Fact]
        public void OneWorkerRunsJobsInOrderAndRunsExecuteAndWaitCalledOnItInline()
        {
            using var manager = NewManager(1000);
            var order = new List<int>();

            for (var i = 0; i < 10; i++)
            {
                var n = i;
                manager.Add(() => n, result =>
                {
                    order.Add(result.Result);
                    if (result.Result == 0)
                    {
                        // Called from inside the worker's own callback, so this job runs at once
                        // and the order becomes 0, 100, then 1 to 9.
                        order.Add(manager.Execute(() => 100));
                        manager.Wait();
                    }
                });
            }
            manager.Wait();

            Assert.Equal(new[] { 0, 100 }.Concat(Enumerable.Range(1, 9)), order);
        }

        [Fact]
        public void ExecuteThrowsTheJobsExceptionAndANewWorkerStartsAfterTheIdleOneEnded()
        {
            using var manager = NewManager(10);

            Assert.Throws<InvalidOperationException>(() => manager.Execute(() => throw new InvalidOperationException()));
            // Sleeps well past the 10 ms standby time so the worker has ended before the next
            // Execute.
            Thread.Sleep(100);
            Assert.Equal(1, manager.Execute(() => 1));
        }
    }
}
