/*
 * Prints a minus sign followed by its operand, and records the span from the sign to the end of
 * the operand.
 */
namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// A negated condition, written with a leading -.
    /// </summary>
    public class NegativeExpr : Expr
    {
        public NegativeExpr(Expr operand)
        {
            Operand = operand;
        }

        public override ExprKind Kind => ExprKind.Negative;

        public Expr Operand { get; }

        internal override void Write(QueryWriter writer)
        {
            writer.Write("-");
            // Stepped back one so Start points at the minus sign.
            Start = writer.Position - 1;
            Operand.Write(writer);
            End = writer.Position;
        }
    }
}
