namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// The part of a query under the caret. For the Word* parts TargetBinaryExpr is the condition
    /// and Target its property, operator or value; for AllOfConditions Target is a list item that
    /// is no condition (a preset reference).
    /// </summary>
    public class InputTarget
    {
        public Expr Target { get; internal set; }

        public ExprKind Part { get; internal set; }

        public BinaryExpr TargetBinaryExpr { get; internal set; }

        public Expr Parent { get; internal set; }

        public Expr Root { get; internal set; }
    }
}
