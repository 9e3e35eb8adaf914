/*
 * Callback versions of the data access calls: each method takes SQL, optional parameters and a
 * handler that receives the outcome as a JobResult instead of returning it, and Wait blocks until
 * queued jobs are done.
 */
using CampaignEditor.Jobs;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Data.Database
{
    public interface IAsyncDataAccess {

        void Query<T>(string sql, object parameter, Action<JobResult<IEnumerable<T>>> resultHandler);

        void Query<T>(string sql, Action<JobResult<IEnumerable<T>>> resultHandler);

        void Execute(string sql, object parameter, Action<JobResult<int>> resultHandler);

        void Execute(string sql, Action<JobResult<int>> resultHandler);
        
        void First<T>(string sql, Action<JobResult<T>> resultHandler);

        void FirstOrDefault<T>(string sql, object parameter, Action<JobResult<T>> resultHandler);

        void FirstOrDefault<T>(string sql, Action<JobResult<T>> resultHandler);

        /// <summary>
        /// 未完了のジョブの完了を待機する
        /// </summary>
        void Wait();
    }
}
