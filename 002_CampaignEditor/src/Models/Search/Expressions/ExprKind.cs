namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Node kinds, the slots of a condition, and the parts a caret can be on.
    /// </summary>
    public enum ExprKind
    {
        SearchString,
        Property,
        Value,
        Relational,
        Logical,
        Negative,
        Binary,
        Combined,
        Preset,
        Ope,
        Values,
        AllOfConditions,
        WordPropertyAccessor,
        WordSearchProperty,
        PresetPropertyAccessor,
        WordOperator,
        WordValue,
    }
}
