/*
 * Synchronous SQL access: Query maps rows to T or to a given Type, Execute returns an int,
 * ExecuteToInsertedRowId returns a long, and First or FirstOrDefault return a single value.
 */
using System.Collections.Generic;
using System;
namespace CampaignEditor.Data
{
    public interface IDataAccess
    {
        IEnumerable<T> Query<T>(string sql);

        IEnumerable<T> Query<T>(string sql, object parameter);

        IEnumerable<object> Query(Type type,string sql);
        IEnumerable<object> Query(Type type,string sql, object parameter);

        int Execute(string sql);

        int Execute(string sql, object parameter);

        /// <summary>
        /// Parameters can be passed either as an object or as a name-to-value dictionary.
        /// </summary>
        int Execute(string sql, IDictionary<string,object> parameter);

        long ExecuteToInsertedRowId(string sql);
      
        long ExecuteToInsertedRowId(string sql, object parameter);

        long ExecuteToInsertedRowId(string sql, IDictionary<string,object> parameter);

        T First<T>(string sql, object parameter);

        T First<T>(string sql);

        T FirstOrDefault<T>(string sql, object parameter);

        T FirstOrDefault<T>(string sql);
    }
}
