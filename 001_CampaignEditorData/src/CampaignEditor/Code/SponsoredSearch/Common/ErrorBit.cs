namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// The error state of a stored row.
    /// </summary>
    public enum ErrorBit
    {
        NoError = 0,
        New = 1,
        INHERIT = 2,
        AccountLevel = 3,
        Corrected = 4,
    }
}
