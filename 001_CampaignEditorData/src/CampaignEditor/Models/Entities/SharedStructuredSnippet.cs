namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedStructuredSnippet entity kind.
    /// </summary>
    public class SharedStructuredSnippet : SharedFeedItem
    {
        private protected override EntityType FeedItemEntityType => EntityInfo.SponsoredSearch.SharedStructuredSnippet;
    }
}
