/*
 * Prints one condition as the property, then the operator and the value when present, each after a
 * Space call, and records the condition's span.
 */
namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// One condition: property, operator and value. While typing, Ope and Right may be null.
    /// </summary>
    public class BinaryExpr : Expr
    {
        public BinaryExpr(PropertyExpr left)
        {
            Left = left;
        }

        public BinaryExpr(PropertyExpr left, BinaryOperators ope, ValueBaseExpr right)
            : this(left)
        {
            Ope = new BinaryOeratorExpr(ope);
            Right = right;
        }

        public override ExprKind Kind => ExprKind.Binary;

        public PropertyExpr Left { get; set; }

        public BinaryOeratorExpr Ope { get; set; }

        public ValueBaseExpr Right { get; set; }

        internal override void Write(QueryWriter writer)
        {
            Left.Write(writer);
            // Set after the property and before the operator and value, so anything written for
            // them sees this condition's property name. ExprQueryService policies are keyed by
            // that name.
            writer.Property = Left.Name;
            if (Ope != null)
            {
                writer.Space();
                Ope.Write(writer);
            }
            if (Right != null)
            {
                writer.Space();
                Right.Write(writer);
            }
            // Taken from Left after Left has been written, because Left sets its own Start.
            Start = Left.Start;
            End = writer.Position;
        }
    }
}
