using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace CampaignEditor.Jobs
{
    /// <summary>
    /// Runs queued jobs in order on its own worker threads. Workers start with the first job and end
    /// after standing idle for the option's timeout. Execute and Wait called on one of its workers
    /// run inline, so a job can call them without deadlocking a single worker.
    /// </summary>
    public class JobManager : IDisposable
    {
        [ThreadStatic]
        private static JobManager _workerOf;

        private readonly JobManagerOption _option;
        private readonly BlockingCollection<Action> _queue;
        private readonly object _lock = new object();
        private int _workers;
        private int _pending;

        public JobManager(JobManagerOption option)
        {
            _option = option;
            _queue = new BlockingCollection<Action>(option.BoundedCapacity);
        }

        /// <summary>
        /// Queues the job and returns at once; the handler gets its result on the worker.
        /// </summary>
        public void Add<TResult>(Func<TResult> job, Action<JobResult<TResult>> resultHandler)
        {
            Enqueue(() =>
            {
                JobResult<TResult> result;
                try
                {
                    result = new JobResult<TResult>(job(), null);
                }
                catch (Exception ex)
                {
                    result = new JobResult<TResult>(default(TResult), ex);
                }
                resultHandler(result);
            });
        }

        public void Execute(Action job)
        {
            Execute<object>(() =>
            {
                job();
                return null;
            });
        }

        /// <summary>
        /// Queues the job and blocks until it has run; its exception is thrown here.
        /// </summary>
        public TResult Execute<TResult>(Func<TResult> job)
        {
            if (_workerOf == this)
            {
                return job();
            }
            var result = default(TResult);
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() =>
                {
                    try
                    {
                        result = job();
                    }
                    catch (Exception ex)
                    {
                        error = ExceptionDispatchInfo.Capture(ex);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        /// <summary>
        /// Blocks until every job queued so far has finished. On a worker, runs the queued jobs
        /// inline instead.
        /// </summary>
        public void Wait()
        {
            if (_workerOf == this)
            {
                while (_queue.TryTake(out var job))
                {
                    Run(job);
                }
                return;
            }
            lock (_lock)
            {
                while (_pending > 0)
                {
                    Monitor.Wait(_lock);
                }
            }
        }

        public void Dispose()
        {
            _queue.CompleteAdding();
        }

        private void Enqueue(Action job)
        {
            lock (_lock)
            {
                _pending++;
            }
            _queue.Add(job);
            lock (_lock)
            {
                if (_workers < _option.WorkerCount)
                {
                    _workers++;
                    new Thread(Work) { IsBackground = true }.Start();
                }
            }
        }

        private void Work()
        {
            _workerOf = this;
            while (true)
            {
                if (_queue.TryTake(out var job, _option.WorkerStandByTimeoutMilliseconds))
                {
                    Run(job);
                    continue;
                }
                lock (_lock)
                {
                    if (_queue.Count == 0)
                    {
                        _workers--;
                        return;
                    }
                }
            }
        }

        private void Run(Action job)
        {
            try
            {
                job();
            }
            catch (Exception)
            {
                // Only a failing result handler of Add gets here; it must not end the worker.
            }
            finally
            {
                lock (_lock)
                {
                    _pending--;
                    Monitor.PulseAll(_lock);
                }
            }
        }
    }
}
