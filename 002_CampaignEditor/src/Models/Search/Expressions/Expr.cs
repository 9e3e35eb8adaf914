using System;
using System.Linq;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// A node of a parsed or built query. Start is the index of its first character in the query
    /// text, End the index just past its last one.
    /// </summary>
    public abstract class Expr
    {
        public abstract ExprKind Kind { get; }

        public int Start { get; internal set; }

        public int End { get; internal set; }

        /// <summary>
        /// Prints the node and sets the positions of every node printed, counting from this node's
        /// Start (0 for a root, so a part of a parsed query keeps its place).
        /// </summary>
        public string ToQuery(ExprQueryService service)
        {
            var writer = new QueryWriter(service, Start);
            Write(writer);
            return writer.ToString();
        }

        internal abstract void Write(QueryWriter writer);

        /// <summary>
        /// The condition part under the caret, or null when the caret is on no condition (a new
        /// one goes there). A property hits up to one past its end, so the caret after
        /// "property " still finds it; past an operator the caret is on the value.
        /// </summary>
        public InputTarget GetTarget(int position)
        {
            var all = this as AllExpr;
            var items = all != null ? all.Items.ToArray() : new[] { this };
            for (var i = 0; i < items.Length; i++)
            {
                var item = items[i];
                if (position < item.Start || i + 1 < items.Length && position >= items[i + 1].Start)
                {
                    continue;
                }
                var binary = item as BinaryExpr ?? (item as NegativeExpr)?.Operand as BinaryExpr;
                var target = new InputTarget { TargetBinaryExpr = binary, Parent = all, Root = this };
                if (binary == null)
                {
                    target.Target = item;
                    target.Part = ExprKind.AllOfConditions;
                    return position <= item.End ? target : null;
                }
                var hasValue = binary.Right != null && binary.Right.End > binary.Right.Start;
                if (position > (hasValue ? binary.Right.End : binary.Ope != null ? int.MaxValue : binary.Left.End + 1))
                {
                    return null;
                }
                if (binary.Ope == null || position < binary.Ope.Start)
                {
                    target.Target = binary.Left;
                    target.Part = ExprKind.WordSearchProperty;
                }
                else if (position <= binary.Ope.End)
                {
                    target.Target = binary.Ope;
                    target.Part = ExprKind.WordOperator;
                }
                else
                {
                    target.Target = binary.Right ?? (Expr)binary.Ope;
                    target.Part = ExprKind.WordValue;
                }
                return target;
            }
            return null;
        }

        /// <summary>
        /// A value from panel text: one line gives a ValueExpr, several lines a list. Null gives a
        /// value that prints nothing.
        /// </summary>
        public static ValueBaseExpr CreateValue(string value)
        {
            return CreateValue(value?.Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None));
        }

        public static ValueBaseExpr CreateValue(string[] values)
        {
            return values == null || values.Length == 1
                ? new ValueExpr(values?[0])
                : (ValueBaseExpr)new AnyValueExpr(values.Select(v => new ValueExpr(v)));
        }

        internal static string Quote(string text)
        {
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
