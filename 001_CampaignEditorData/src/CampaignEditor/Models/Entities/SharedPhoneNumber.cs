namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedPhoneNumber entity kind.
    /// </summary>
    public class SharedPhoneNumber : SharedFeedItem
    {
        private protected override EntityType FeedItemEntityType => EntityInfo.SponsoredSearch.SharedPhoneNumber;
    }
}
