namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// The value side of a condition: one value or a list.
    /// </summary>
    public abstract class ValueBaseExpr : Expr
    {
        public override ExprKind Kind => ExprKind.Value;
    }
}
