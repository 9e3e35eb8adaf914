/*
 * Maps operators to and from their text marks and gives each operator's logical negation. Parse
 * and GetMark are near inverses, with one exception: NullEqual and NotNullEqual share the marks of
 * Equal and NotEqual, so Parse(NullEqual.GetMark()) gives Equal. ExprNormalizer restores the null
 * form when the value is the empty string.
 */
using System;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Operator marks as SearchConditionType shows them: = -= : -: &gt; &gt;= &lt; &lt;=. NullEqual and
    /// NotNullEqual are written = and -= before the value "".
    /// </summary>
    public static class BinaryOeratorHelper
    {
        /// <summary>
        /// Reads a mark that GetMark writes; any other text, null included, gives None.
        /// </summary>
        public static BinaryOperators Parse(string mark)
        {
            // The match is exact and case-sensitive, with no trimming, so a mark with spaces
            // around it, or "==", gives None.
            switch (mark)
            {
                case "=":
                    return BinaryOperators.Equal;
                case "-=":
                    return BinaryOperators.NotEqual;
                case ":":
                    return BinaryOperators.Match;
                case "-:":
                    return BinaryOperators.NotMatch;
                case ">":
                    return BinaryOperators.GreaterThan;
                case ">=":
                    return BinaryOperators.GreaterThanEqual;
                case "<":
                    return BinaryOperators.LessThan;
                case "<=":
                    return BinaryOperators.LessThanEqual;
                default:
                    return BinaryOperators.None;
            }
        }

        /// <summary>
        /// The mark of an operator; null for None.
        /// </summary>
        public static string GetMark(this BinaryOperators value)
        {
            // The aliases ContainsPart and NotContains share values with Match and NotMatch, so
            // they fall into these same cases.
            switch (value)
            {
                case BinaryOperators.Equal:
                case BinaryOperators.NullEqual:
                    return "=";
                case BinaryOperators.NotEqual:
                case BinaryOperators.NotNullEqual:
                    return "-=";
                case BinaryOperators.Match:
                    return ":";
                case BinaryOperators.NotMatch:
                    return "-:";
                case BinaryOperators.GreaterThan:
                    return ">";
                case BinaryOperators.GreaterThanEqual:
                    return ">=";
                case BinaryOperators.LessThan:
                    return "<";
                case BinaryOperators.LessThanEqual:
                    return "<=";
                default:
                    // Returning null lets BinaryOeratorExpr.Write fall back to the typed Text.
                    return null;
            }
        }

        /// <summary>
        /// The operator that holds exactly where this one does not.
        /// </summary>
        public static BinaryOperators InverseOperator(this BinaryOperators value)
        {
            // This is negation, not swapping sides. For example, x > 5 fails exactly when x <= 5,
            // so GreaterThan maps to LessThanEqual, not LessThan. Applying the method twice gives
            // the original operator back.
            switch (value)
            {
                case BinaryOperators.Equal:
                    return BinaryOperators.NotEqual;
                case BinaryOperators.NotEqual:
                    return BinaryOperators.Equal;
                case BinaryOperators.Match:
                    return BinaryOperators.NotMatch;
                case BinaryOperators.NotMatch:
                    return BinaryOperators.Match;
                case BinaryOperators.GreaterThan:
                    return BinaryOperators.LessThanEqual;
                case BinaryOperators.LessThanEqual:
                    return BinaryOperators.GreaterThan;
                case BinaryOperators.GreaterThanEqual:
                    return BinaryOperators.LessThan;
                case BinaryOperators.LessThan:
                    return BinaryOperators.GreaterThanEqual;
                case BinaryOperators.NullEqual:
                    return BinaryOperators.NotNullEqual;
                case BinaryOperators.NotNullEqual:
                    return BinaryOperators.NullEqual;
                default:
                    // None, and any value outside the enum, has no inverse and throws.
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
