/*
 * Turns insert, update, delete and select commands into SQL through DynamicQueryGenerator and
 * builds their parameters with SqlParameterFactory. It then runs that SQL on the IDataAccess
 * passed to the constructor. Each kind of command returns what the data access reports: inserted
 * row ids for inserts, the number from Execute for updates and deletes, and entities for selects.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    internal class DataCommandExecutor : IDataCommandExecutor
    {
        private readonly IDataAccess _dataAccess;
        public DataCommandExecutor(IDataAccess dataAccess)
        {
            _dataAccess = dataAccess;
        }

        /// <summary>
        /// Each entity's insert runs when this method is called, so every row is written exactly
        /// once whether or not the caller enumerates the returned ids.
        /// </summary>
        public IEnumerable<long> ExecuteCommand(InsertCommand cmd)
        {
            return cmd.Entities.Select(entity =>
            {
                // Each entity gets its own INSERT statement and its own parameter set, and its new
                // row id comes from ExecuteToInsertedRowId.
                var result =
                _dataAccess.ExecuteToInsertedRowId(
                    DynamicQueryGenerator.InsertQuery(cmd.EntityType),
                    SqlParameterFactory.CreateInsertSqlParameter(entity));

                return result;
            }).ToList();
        }

        public long ExecuteCommand(UpdateCommand cmd)
        {
            // The SET list is built only from the keys of UpdateValues, so any property missing
            // from the dictionary keeps its stored value. The parameters are built from the whole
            // command.
            return _dataAccess.Execute(
                DynamicQueryGenerator.UpdateQuery(cmd.EntityType, cmd.UpdateValues.Keys, cmd.Condition),
                SqlParameterFactory.CreateSqlParameter(cmd));
        }

        public long ExecuteCommand(DeleteCommand cmd)
        {
            return _dataAccess.Execute(
                DynamicQueryGenerator.DeleteQuery(cmd.EntityType, cmd.Condition),
                SqlParameterFactory.CreateSqlParameter(cmd));
        }

        public IEnumerable<IEntity> ExecuteCommand(SelectCommand cmd)
        {
            var sql = DynamicQueryGenerator.SelectQuery(cmd.EntityType, cmd.Filter, cmd.Order, cmd.Limit, cmd.Offset);
            var parameter = SqlParameterFactory.CreateSqlParameter(cmd);

            // The entity type travels with the SQL, so the rows come back as IEntity values of
            // that type.
            var result = _dataAccess.Query(cmd.EntityType, sql, parameter);

            return result;
        }

    }
}
