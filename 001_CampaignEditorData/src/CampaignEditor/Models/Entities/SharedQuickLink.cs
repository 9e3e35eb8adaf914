namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedQuickLink entity kind.
    /// </summary>
    public class SharedQuickLink : SharedFeedItem
    {
        private protected override EntityType FeedItemEntityType => EntityInfo.SponsoredSearch.SharedQuickLink;
    }
}
