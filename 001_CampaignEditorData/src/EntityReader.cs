/*
 * Reads entities for the account of whatever data context the provider returns at the moment of
 * each call, because the account data access is looked up again every time. General selects go
 * through a new DataCommandExecutor. Counts, id lists and key lists instead build their SQL
 * directly from the entity type's table and columns, plus a WHERE clause from QueryHelper.
 */
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Data.Queries;
using CampaignEditor.Models;
using Dapper;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Data
{
    public class EntityReader: IEntityReader
    {
        readonly IDataContextProvider _dataContextProvider;

        public EntityReader(IDataContextProvider dataContextProvider)
        {
            _dataContextProvider = dataContextProvider;
        }
        
        IDataAccess AccountDataAccess => _dataContextProvider.GetCurrent().Account;
        /// <summary>
        /// A new executor is created on every access, bound to the account data access that is
        /// current then.
        /// </summary>
        DataCommandExecutor CommandExecutor =>  new DataCommandExecutor(AccountDataAccess);

        public IEnumerable<IEntity> Query(SelectCommand cmd)
        {
            return CommandExecutor.ExecuteCommand(cmd);
        }
        
        public IEnumerable<IEntity> GetByEntityId(EntityType entityType, long entityId)
        {
            return Query(new SelectCommand(entityType, Condition.CreateFromEntityId(entityId)));
        }
        
        public IEntity SingleById(EntityType entityType, long id)
        {
            // Single throws if no row, or more than one row, matches the id.
            return Query(new SelectCommand(entityType, Condition.CreateFromId(id))).Single();
        }

        public int Count(EntityType entityType)
        {
            // Passes a null filter, so no condition is supplied to the WHERE clause builder.
            return Count(entityType, null);
        }

        public int Count(EntityType entityType, Condition filter)
        {
            var where = QueryHelper.WhereClause(entityType, filter, false);
            // The WHERE text goes on its own line after the table name, and the single integer
            // result is read with First.
            var query = $"SELECT COUNT(*) FROM {entityType.Table}\r\n{where};";

            return AccountDataAccess.First<int>(query);
        }

        public long[] GetEntityIdList(EntityType entityType, Condition filter)
        {
            var condition = QueryHelper.WhereClause(entityType, filter, false);
            var query = $"SELECT {entityType.EntityId.Column} FROM {entityType.Table}\r\n{condition};";

            return AccountDataAccess.Query<long>(query).ToArray();
        }
         
        public EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter)
        {
            // Only these three key properties are selected, each aliased by its property name so
            // the rows can be read as EntityKey. A type that lacks one of them simply drops that
            // column. For example, a type with CampaignId and AdGroupId but no AdId selects two
            // aliased columns.
            string[] propNameList = { "CampaignId", "AdGroupId", "AdId" };
            string  param    = string.Join(",", propNameList
                                          .Select(propName => entityType.Properties.FirstOrDefault(p => p.Name == propName))
                                          .Where(propInfo => propInfo != null)
                                          .Select(propInfo => propInfo.ColumnName + " " + propInfo.Name)
                                          .ToArray());
            string  where    = QueryHelper.WhereClause(entityType, filter, false);
            string  query    = $@"
SELECT 
    {param} 
FROM
    {entityType.Table}
{where}
;";
   
            return AccountDataAccess.Query<EntityKey>(query).ToArray();
        }


    }
}
