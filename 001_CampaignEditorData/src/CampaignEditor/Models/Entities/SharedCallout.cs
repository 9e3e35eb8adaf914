namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedCallout entity kind.
    /// </summary>
    public class SharedCallout : SharedFeedItem
    {
        private protected override EntityType FeedItemEntityType => EntityInfo.SponsoredSearch.SharedCallout;
    }
}
