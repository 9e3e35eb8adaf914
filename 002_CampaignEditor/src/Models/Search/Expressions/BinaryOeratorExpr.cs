namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// The operator of a condition.
    /// </summary>
    public class BinaryOeratorExpr : Expr
    {
        public BinaryOeratorExpr(BinaryOperators value)
        {
            Value = value;
        }

        public override ExprKind Kind => ExprKind.Ope;

        public BinaryOperators Value { get; internal set; }

        /// <summary>
        /// The mark as typed, printed again when it names no operator.
        /// </summary>
        internal string Text { get; set; }

        internal override void Write(QueryWriter writer)
        {
            writer.Write(this, Value.GetMark() ?? Text ?? string.Empty);
        }
    }
}
