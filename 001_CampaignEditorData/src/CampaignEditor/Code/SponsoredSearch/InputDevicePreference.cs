namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The device an ad or extension prefers (stored integer; the code names no value).
    /// </summary>
    public enum InputDevicePreference
    {
    }
}
