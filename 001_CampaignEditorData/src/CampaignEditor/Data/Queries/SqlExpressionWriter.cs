/*
 * Turns a lambda over one row into a SQLite boolean expression. Write makes a writer for the
 * lambda's single parameter and feeds the body to Predicate; Visit splits each node by whether it
 * reads that parameter, evaluating row-free parts now as literals and sending the rest to
 * VisitBinary, VisitUnary or VisitMember, which all append to one StringBuilder in visit order.
 * Shapes with no SQL form throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// Writes a condition over one row as a SQLite boolean expression. Members of the row are
    /// matched by name to the entity type's properties and written as their columns; everything
    /// that does not read the row (constants, captured values) is written as a literal.
    /// </summary>
    internal sealed class SqlExpressionWriter : ExpressionVisitor
    {
        /// <summary>
        /// Only comparisons are listed; AndAlso and OrElse are handled before the lookup, and any
        /// other binary node, such as x.A + 1, throws.
        /// </summary>
        private static readonly Dictionary<ExpressionType, string> Operators = new Dictionary<ExpressionType, string>
        {
            { ExpressionType.Equal, "=" },
            { ExpressionType.NotEqual, "<>" },
            { ExpressionType.LessThan, "<" },
            { ExpressionType.LessThanOrEqual, "<=" },
            { ExpressionType.GreaterThan, ">" },
            { ExpressionType.GreaterThanOrEqual, ">=" },
        };

        private readonly EntityType _entityType;
        private readonly string _prefix;
        private readonly ParameterExpression _row;
        private readonly StringBuilder _sql = new StringBuilder();

        private SqlExpressionWriter(EntityType entityType, ParameterExpression row, bool withTypeLink)
        {
            _entityType = entityType;
            _row = row;
            _prefix = withTypeLink ? "t0." : string.Empty;
        }

        public static string Write<T>(EntityType entityType, Expression<Func<T, bool>> condition, bool withTypeLink)
        {
            var writer = new SqlExpressionWriter(entityType, condition.Parameters[0], withTypeLink);
            writer.Predicate(condition.Body);
            return writer._sql.ToString();
        }

        public override Expression Visit(Expression node)
        {
            // Tested first for every node: a subtree that never touches the row, like a captured
            // local or DateTime.Today, is run in process and inlined as a literal, whatever its
            // node type.
            if (!ReadsRow(node))
            {
                _sql.Append(QueryHelper.Literal(Evaluate(node)));
                return node;
            }
            if (node is BinaryExpression || node is UnaryExpression || node is MemberExpression)
            {
                return base.Visit(node);
            }
            throw new NotSupportedException($"'{node}' cannot be written as SQL.");
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            if (node.NodeType == ExpressionType.AndAlso || node.NodeType == ExpressionType.OrElse)
            {
                // Each AND/OR is parenthesised so mixed nesting keeps its grouping; e.g. x => x.A
                // && (x.B || x.C > 2) writes (A = 1 AND (B = 1 OR C > 2)), with A, B and C the
                // columns.
                _sql.Append('(');
                Predicate(node.Left);
                _sql.Append(node.NodeType == ExpressionType.AndAlso ? " AND " : " OR ");
                Predicate(node.Right);
                _sql.Append(')');
                return node;
            }
            if (!Operators.TryGetValue(node.NodeType, out var op))
            {
                throw new NotSupportedException($"'{node}' cannot be written as SQL.");
            }
            var left = node.Left;
            var right = node.Right;
            // SQL = against NULL never matches, so a comparison with a row-free null becomes IS
            // NULL or IS NOT NULL; the null is moved right first, so null != x.Name and x.Name !=
            // null both write Name IS NOT NULL.
            if (op == "=" || op == "<>")
            {
                if (IsNull(left))
                {
                    left = node.Right;
                    right = node.Left;
                }
                if (IsNull(right))
                {
                    Visit(left);
                    _sql.Append(op == "=" ? " IS NULL" : " IS NOT NULL");
                    return node;
                }
            }
            // Left side, operator, right side in that order; e.g. x.Bid >= 10 writes Bid >= 10.
            Visit(left);
            _sql.Append(' ').Append(op).Append(' ');
            Visit(right);
            return node;
        }

        protected override Expression VisitUnary(UnaryExpression node)
        {
            switch (node.NodeType)
            {
                case ExpressionType.Not:
                    _sql.Append("NOT (");
                    Predicate(node.Operand);
                    _sql.Append(')');
                    return node;
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                    // The cast is dropped and only its operand written; C# adds such casts when an
                    // enum member is compared, so x.Status == EntityStatus.Pending writes Status =
                    // 2.
                    return Visit(node.Operand);
                default:
                    throw new NotSupportedException($"'{node}' cannot be written as SQL.");
            }
        }

        protected override Expression VisitMember(MemberExpression node)
        {
            // Only members read straight off the row parameter map to columns; x.Name.Length reads
            // the row but throws here.
            if (node.Expression != _row)
            {
                throw new NotSupportedException($"'{node}' cannot be written as SQL.");
            }
            var column = _entityType.FindProperty(node.Member.Name)?.Column;
            if (column == null)
            {
                throw new NotSupportedException($"{node.Member.Name} has no column in {_entityType.Table}; it cannot be used in a condition.");
            }
            _sql.Append(_prefix).Append(column.Name);
            return node;
        }

        /// <summary>A bool member or value standing alone is compared with 1.</summary>
        private void Predicate(Expression node)
        {
            Visit(node);
            // Stored bools are 1/0, so a lone bool column or row-free bool needs = 1 to be a
            // condition, and a captured true writes 1 = 1; comparisons and NOT are already boolean
            // and get nothing.
            if (node.Type == typeof(bool) && (node is MemberExpression || !ReadsRow(node)))
            {
                _sql.Append(" = 1");
            }
        }

        private bool IsNull(Expression node)
        {
            return !ReadsRow(node) && Evaluate(node) == null;
        }

        private bool ReadsRow(Expression node)
        {
            var finder = new RowFinder(_row);
            finder.Visit(node);
            return finder.Found;
        }

        private static object Evaluate(Expression node)
        {
            if (node is ConstantExpression constant)
            {
                return constant.Value;
            }
            // Anything but a plain constant is boxed to object, compiled with interpretation
            // preferred, and invoked once.
            return Expression.Lambda<Func<object>>(Expression.Convert(node, typeof(object))).Compile(true)();
        }

        private sealed class RowFinder : ExpressionVisitor
        {
            private readonly ParameterExpression _row;

            public RowFinder(ParameterExpression row)
            {
                _row = row;
            }

            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                // Matches the outer lambda's parameter by reference, so parameters of nested
                // lambdas are not counted.
                Found |= node == _row;
                return node;
            }
        }
    }
}
