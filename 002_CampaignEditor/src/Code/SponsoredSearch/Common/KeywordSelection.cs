namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// A keyword offered to an IKeywordSelector.
    /// </summary>
    public class KeywordSelection
    {
    }
}
