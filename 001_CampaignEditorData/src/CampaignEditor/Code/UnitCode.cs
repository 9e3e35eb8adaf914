namespace CampaignEditor.Code
{
    /// <summary>
    /// The unit a numeric property is shown with.
    /// </summary>
    public enum UnitCode
    {
        Currency,
        Multiplier,
    }
}
