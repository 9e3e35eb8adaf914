namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The kind of an ad extension (stored integer; the code names no value).
    /// </summary>
    public enum InputExtensionType
    {
    }
}
