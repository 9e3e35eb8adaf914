/*
 * Rewrites a finished condition whose value is exactly the empty string into the null-testing
 * operators. Every other condition is left untouched.
 */
using CampaignEditor.Models.Search.Expressions;

namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Turns a complete condition into its final form: = "" becomes NullEqual and -= "" becomes
    /// NotNullEqual.
    /// </summary>
    public class ExprNormalizer
    {
        public ExprQueryService Service { get; set; }

        internal void Normalize(BinaryExpr binary)
        {
            // A non-string value or a missing Right gives null, which is not string.Empty, so only
            // an empty string value gets past this check. Other operators, such as > with an empty
            // string, stay as they are.
            if ((binary.Right as ValueExpr)?.Value as string != string.Empty)
            {
                return;
            }
            switch (binary.Ope.Value)
            {
                case BinaryOperators.Equal:
                    binary.Ope.Value = BinaryOperators.NullEqual;
                    break;
                case BinaryOperators.NotEqual:
                    binary.Ope.Value = BinaryOperators.NotNullEqual;
                    break;
            }
        }
    }
}
