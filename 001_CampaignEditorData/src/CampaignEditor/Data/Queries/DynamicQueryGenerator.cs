using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// Builds the SQL of the data commands. Every value is a parameter; SqlParameterFactory gives
    /// the values under the same names.
    /// </summary>
    public static class DynamicQueryGenerator
    {
        internal const string ConditionParameter = "ConditionValue";
        internal const string LimitParameter = "Limit";
        internal const string OffsetParameter = "Offset";

        /// <summary>
        /// The properties an insert writes: every stored column but the row id, which SQLite gives.
        /// </summary>
        internal static IEnumerable<EntityPropertyInfo> InsertProperties(EntityType entityType)
        {
            return entityType.Properties.Where(p => p.Column != null && p != entityType.Pk);
        }

        public static string InsertQuery(EntityType entityType)
        {
            var properties = InsertProperties(entityType).ToArray();
            return $"INSERT INTO {entityType.Table} ({string.Join(", ", properties.Select(p => "[" + p.ColumnName + "]"))}) VALUES ({string.Join(", ", properties.Select(p => ":" + p.Name))});";
        }

        public static string UpdateQuery(EntityType entityType, IEnumerable<EntityPropertyInfo> columns, Condition condition)
        {
            return $"UPDATE {entityType.Table} SET {string.Join(", ", columns.Select(p => "[" + p.ColumnName + "] = :" + p.Name))}{Where(entityType, condition)};";
        }

        public static string DeleteQuery(EntityType entityType, Condition condition)
        {
            return $"DELETE FROM {entityType.Table}{Where(entityType, condition)};";
        }

        /// <summary>
        /// Each column is read under its property's name, as the entity class names it.
        /// </summary>
        public static string SelectQuery(EntityType entityType, Condition filter, EntityPropertyInfo order, int? limit, int? offset)
        {
            var columns = string.Join(", ", entityType.Properties.Where(p => p.Column != null).Select(p => "[" + p.ColumnName + "] AS " + p.Name));
            var sql = $"SELECT {columns} FROM {entityType.Table}{Where(entityType, filter)}";
            if (order != null)
            {
                sql += $" ORDER BY [{order.ColumnName}]";
            }
            if (limit != null || offset != null)
            {
                sql += $" LIMIT :{LimitParameter} OFFSET :{OffsetParameter}";
            }
            return sql + ";";
        }

        private static string Where(EntityType entityType, Condition condition)
        {
            return condition == null ? "" : $" WHERE [{condition.GetProperty(entityType).ColumnName}] = :{ConditionParameter}";
        }
    }
}
