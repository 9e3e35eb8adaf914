using System;
using System.Globalization;
using System.Linq.Expressions;
using CampaignEditor.Data.Conditions;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// SQL fragments that their callers run without parameters, so values are written as literals.
    /// </summary>
    public static class QueryHelper
    {
        /// <summary>
        /// The WHERE clause of the filter, or "" for none. With withTypeLink the column is read
        /// from the table aliased t0.
        /// </summary>
        public static string WhereClause(EntityType entityType, Condition filter, bool withTypeLink)
        {
            if (filter == null)
            {
                return "";
            }
            return $"WHERE {(withTypeLink ? "t0." : "")}[{filter.GetProperty(entityType).ColumnName}] = {Literal(filter.Value)}";
        }

        /// <summary>
        /// The condition as a SQL boolean expression over the entity type's columns; members of T
        /// are matched to the entity type's properties by name. With withTypeLink the columns are
        /// read from the table aliased t0. A member with no column throws NotSupportedException.
        /// </summary>
        public static string SqlExpr<T>(EntityType entityType, Expression<Func<T, bool>> whereCondition, bool withTypeLink)
        {
            return SqlExpressionWriter.Write(entityType, whereCondition, withTypeLink);
        }

        /// <summary>
        /// A value as SQL text in the form it is stored: numbers invariant, enums as their number,
        /// bool as 1/0, dates as 'yyyy/MM/dd HH:mm:ss', strings quoted.
        /// </summary>
        internal static string Literal(object value)
        {
            switch (value)
            {
                case null:
                    return "NULL";
                case string text:
                    return "'" + text.Replace("'", "''") + "'";
                case bool flag:
                    return flag ? "1" : "0";
                case Enum code:
                    return Convert.ToInt64(code).ToString(CultureInfo.InvariantCulture);
                case DateTime date:
                    return "'" + date.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                default:
                    return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            }
        }
    }
}
