namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// The processing status of a stored row. ACTIVE, Active and XS_Normal are one state.
    /// </summary>
    public enum EntityStatus
    {
        Active = 0,
        ACTIVE = Active,
        XS_Normal = Active,
        New = 1,
        Pending = 2,
    }
}
