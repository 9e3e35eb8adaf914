namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Condition operators. None (Unknown) is the default, "no operator"; ContainsPart and
    /// NotContains are the names the editor uses for Match and NotMatch.
    /// </summary>
    public enum BinaryOperators
    {
        None = 0,
        Unknown = None,
        Equal,
        NotEqual,
        Match,
        ContainsPart = Match,
        NotMatch,
        NotContains = NotMatch,
        GreaterThan,
        GreaterThanEqual,
        LessThan,
        LessThanEqual,
        NullEqual,
        NotNullEqual,
    }
}
