/*
 * Prints a list of values in parentheses, separated by a comma and a space. Each ValueExpr handles
 * its own printing.
 */
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Several values, written ("a", "b").
    /// </summary>
    public class AnyValueExpr : ValueBaseExpr
    {
        public AnyValueExpr(IEnumerable<ValueExpr> options)
        {
            // ToArray takes a snapshot, so later changes to the source sequence do not show up
            // here.
            Options = options.ToArray();
        }

        public IEnumerable<ValueExpr> Options { get; }

        internal override void Write(QueryWriter writer)
        {
            writer.Write("(");
            // Read after the parenthesis is written and stepped back one, so Start points at it.
            Start = writer.Position - 1;
            var first = true;
            foreach (var option in Options)
            {
                writer.Write(first ? string.Empty : ", ");
                option.Write(writer);
                first = false;
            }
            writer.Write(")");
            End = writer.Position;
        }
    }
}
