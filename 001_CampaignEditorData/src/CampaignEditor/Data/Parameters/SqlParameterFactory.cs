/*
 * Builds the name-to-value dictionaries that go with DynamicQueryGenerator's SQL: insert values
 * come from the entity, update values from the command's map, and a non-null condition adds one
 * ConditionValue entry.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Queries;

namespace CampaignEditor.Data.Parameters
{
    /// <summary>
    /// The parameter values of the SQL that DynamicQueryGenerator builds, under the same names.
    /// Enum values go in as their number.
    /// </summary>
    public static class SqlParameterFactory
    {
        public static Dictionary<string, object> CreateInsertSqlParameter(IEntity entity)
        {
            var parameter = new Dictionary<string, object>();
            foreach (var property in DynamicQueryGenerator.InsertProperties(entity.EntityType))
            {
                // The property is found by name on the entity's runtime type; if no public
                // property has that name, GetProperty gives null and the GetValue call throws.
                parameter.Add(property.Name, Value(entity.GetType().GetProperty(property.Name).GetValue(entity)));
            }
            return parameter;
        }

        public static Dictionary<string, object> CreateSqlParameter(UpdateCommand cmd)
        {
            // The condition entry goes in first; UpdateValues names are added after it, and Add
            // throws on a name already present.
            var parameter = ConditionParameter(cmd.Condition);
            foreach (var pair in cmd.UpdateValues)
            {
                parameter.Add(pair.Key.Name, Value(pair.Value));
            }
            return parameter;
        }

        public static Dictionary<string, object> CreateSqlParameter(DeleteCommand cmd)
        {
            return ConditionParameter(cmd.Condition);
        }

        public static Dictionary<string, object> CreateSqlParameter(SelectCommand cmd)
        {
            var parameter = ConditionParameter(cmd.Filter);
            // Both entries are added when either is set, because SelectQuery writes LIMIT and
            // OFFSET together; e.g. Offset 20 alone gives Limit -1 and Offset 20.
            if (cmd.Limit != null || cmd.Offset != null)
            {
                // A negative limit is no limit in SQLite.
                parameter.Add(DynamicQueryGenerator.LimitParameter, cmd.Limit ?? -1);
                parameter.Add(DynamicQueryGenerator.OffsetParameter, cmd.Offset ?? 0);
            }
            return parameter;
        }

        private static Dictionary<string, object> ConditionParameter(Condition condition)
        {
            var parameter = new Dictionary<string, object>();
            if (condition != null)
            {
                parameter.Add(DynamicQueryGenerator.ConditionParameter, Value(condition.Value));
            }
            return parameter;
        }

        private static object Value(object value)
        {
            // An enum is converted to its underlying integer type, e.g. a value 3 of an int-based
            // enum becomes the boxed int 3; other values pass through unchanged.
            return value is Enum ? Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())) : value;
        }
    }
}
