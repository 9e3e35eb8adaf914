namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The on/off state the user sets on an entity.
    /// </summary>
    public enum UserStatus
    {
        Paused = 0,
    }
}
