namespace CampaignEditor.SponsoredSearch.Common
{
    /// <summary>
    /// The two kinds of database: one per account, and the one shared by all accounts.
    /// </summary>
    public enum DataBases
    {
        Account,
        Common,
    }
}
