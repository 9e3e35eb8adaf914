namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// The edit state of a stored row. The code spells one state several ways, so those names are
    /// aliases of one value. Shape 2 is the removed row (the SQL and the UI compare with 2).
    /// </summary>
    public enum EntityShape
    {
        Unchanged = 0,
        NORMAL = Unchanged,
        New = 1,
        Added = New,
        Created = New,
        Modified = 3,
    }
}
