/*
 * Sends every call on one wrapped transactional data access through a job manager configured with
 * a single worker, so the wrapped access is used by one job at a time. The callback overloads
 * queue a job with Add, and the job manager passes its JobResult to the supplied handler. The
 * synchronous overloads go through Execute and return the job's value to the caller. Commit,
 * Rollback and Close run their step as a job and then call Wait, so no queued job is left pending
 * when they return. Dispose tears down only the job manager.
 */
using CampaignEditor.Jobs;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.Data.Database
{
    public class SerialDataAccess : ITransactionDataAccess, IDataAccess, IAsyncDataAccess, IConnectionAccessor, IDisposable
    {
        /// <summary>
        /// Wrapped access that does the real work. It must also implement IConnectionAccessor,
        /// because the UseConnection overloads cast it to that interface and the cast fails
        /// otherwise.
        /// </summary>
        private readonly ITransactionDataAccess _dataAccess;
        /// <summary>
        /// Owns the queue and the worker for this instance; released in Dispose.
        /// </summary>
        private readonly JobManager _jobMgr;

        public SerialDataAccess(ITransactionDataAccess dataAccess)
        {
            this._dataAccess = dataAccess;

            // WorkerCount 1 keeps jobs in sequence. BoundedCapacity limits the queue to 200 jobs.
            // The standby timeout is 1000 * 60 * 3 = 180000 ms, which is three minutes.
            this._jobMgr = new JobManager(new JobManagerOption()
            {
                WorkerCount = 1,
                BoundedCapacity = 200,
                WorkerStandByTimeoutMilliseconds = 1000 * 60 * 3
            });
        }

        public void Query<T>(string sql, object parameter, Action<JobResult<IEnumerable<T>>> resultHandler)
        {
            // ToList runs the query inside the job, so the rows are read on the worker before the
            // handler sees them. Without it, enumeration could happen later on whichever thread
            // reads the result, outside the worker's sequence.
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.Query<T>(sql, parameter).ToList();

            }, resultHandler);
        }

        public void Query<T>(string sql, Action<JobResult<IEnumerable<T>>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.Query<T>(sql).ToList();

            }, resultHandler);
        }

        public void Execute(string sql, object parameter, Action<JobResult<int>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.Execute(sql, parameter);

            }, resultHandler);
        }

        public void Execute(string sql, Action<JobResult<int>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.Execute(sql);

            }, resultHandler);
        }

        public void First<T>(string sql, Action<JobResult<T>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                // First and FirstOrDefault already yield a single value, so there is nothing to
                // materialize here.
                return this._dataAccess.First<T>(sql);

            }, resultHandler);
        }

        public void FirstOrDefault<T>(string sql, object parameter, Action<JobResult<T>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.FirstOrDefault<T>(sql, parameter);

            }, resultHandler);
        }

        public void FirstOrDefault<T>(string sql, Action<JobResult<T>> resultHandler)
        {
            this._jobMgr.Add(() =>
            {
                return this._dataAccess.FirstOrDefault<T>(sql);

            }, resultHandler);
        }

        public void Wait()
        {
            this._jobMgr.Wait();
        }


        #region IDataAccess 実装

        public void UseConnection(Action<SQLiteConnection> action)
        {
            this._jobMgr.Execute(() =>
            {
                ((IConnectionAccessor)this._dataAccess).UseConnection(action);
            });
        }

        public T UseConnection<T>(Func<SQLiteConnection, T> func)
        {
            // Execute<T> has to hand back the func's result, so the caller waits until the job has
            // run on the worker.
            return this._jobMgr.Execute<T>(() =>
            {
                // The func receives the wrapped access's own connection, so it should be used only
                // inside the func and not kept after it returns.
                return ((IConnectionAccessor)this._dataAccess).UseConnection<T>(func);
            });
        }

        public T UseConnection<T>(Func<SQLiteConnection, SQLiteTransaction, T> func)
        {
            return this._jobMgr.Execute<T>(() =>
            {
                // This overload also passes the transaction the wrapped access is running, so
                // statements in the func can join it.
                return ((IConnectionAccessor)this._dataAccess).UseConnection<T>(func);
            });
        }

        /// <summary>
        /// Only the job manager is disposed; DataContext.Dispose closes the wrapped data access
        /// before it.
        /// </summary>
        public void Dispose()
        {
            this._jobMgr?.Dispose();
        }

        public IEnumerable<T> Query<T>(string sql, object parameter)
        {
            // As with the callback Query, the list is built on the worker, so the caller can
            // enumerate it after the job is done without touching the connection.
            return this._jobMgr.Execute<IEnumerable<T>>(() =>
            {
                return this._dataAccess.Query<T>(sql, parameter).ToList();
            });
        }

        public IEnumerable<T> Query<T>(string sql)
        {
            return this._jobMgr.Execute<IEnumerable<T>>(() =>
            {
                return this._dataAccess.Query<T>(sql).ToList();
            });
        }

        public IEnumerable<object> Query(Type type, string sql)
        {
            return this._jobMgr.Execute<IEnumerable<object>>(() =>
            {
                return this._dataAccess.Query(type,sql);
            });
        }

        public IEnumerable<object> Query(Type type, string sql, object parameter)
        {
            return this._jobMgr.Execute<IEnumerable<object>>(() =>
            {
                return this._dataAccess.Query(type,sql,parameter);
            });
        }

        public int Execute(string sql)
        {
            return this._jobMgr.Execute<int>(() =>
            {
                return this._dataAccess.Execute(sql);
            });
        }

        public int Execute(string sql, IDictionary<string, object> parameter)
        {
            return this._jobMgr.Execute<int>(() =>
            {
                return this._dataAccess.Execute(sql,parameter);
            });
        }

        public int Execute(string sql, object parameter)
        {
            return this._jobMgr.Execute<int>(() =>
            {
                return this._dataAccess.Execute(sql,parameter);
            });
        }

        public long ExecuteToInsertedRowId(string sql)
        {
            return this._jobMgr.Execute<long>(() =>
            {
                return this._dataAccess.ExecuteToInsertedRowId(sql);
            });
        }

        public long ExecuteToInsertedRowId(string sql, IDictionary<string, object> parameter)
        {
            return this._jobMgr.Execute<long>(() =>
            {
                return this._dataAccess.ExecuteToInsertedRowId(sql,parameter);
            });
        }

        public long ExecuteToInsertedRowId(string sql, object parameter)
        {
            return this._jobMgr.Execute<long>(() =>
            {
                return this._dataAccess.ExecuteToInsertedRowId(sql,parameter);
            });
        }

        public T First<T>(string sql, object parameter)
        {
            return this._jobMgr.Execute<T>(() =>
            {
                return this._dataAccess.First<T>(sql, parameter);
            });
        }

        public T First<T>(string sql)
        {
            return this._jobMgr.Execute<T>(() =>
            {
                return this._dataAccess.First<T>(sql);
            });
        }

        public T FirstOrDefault<T>(string sql, object parameter)
        {
            return this._jobMgr.Execute<T>(() =>
            {
                return this._dataAccess.FirstOrDefault<T>(sql, parameter);
            });
        }

        public T FirstOrDefault<T>(string sql)
        {
            return this._jobMgr.Execute<T>(() =>
            {
                return this._dataAccess.FirstOrDefault<T>(sql);
            });
        }

        public void Commit()
        {
            // The commit is queued behind statements already submitted, so it cannot interleave
            // with one that is still running.
            this._jobMgr.Execute(()=>{

                this._dataAccess.Commit();
            });

            // Waiting here lets any jobs queued during the commit finish before control returns.
            this._jobMgr?.Wait();
        }

        public void Rollback()
        {
            this._jobMgr.Execute(()=>{

                this._dataAccess.Rollback();
            });

            this._jobMgr?.Wait();
        }

        public void Close()
        {
            // Same order as Commit: the Close job runs on the worker, then Wait lets the queue
            // drain.
            this._jobMgr.Execute(()=>{

                this._dataAccess.Close();
            });

            this._jobMgr?.Wait();
        }

        #endregion
    }
}
