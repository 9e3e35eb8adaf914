using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedStructuredSnippet entity kind, stored in FeedItemEntities.
    /// </summary>
    public class SharedStructuredSnippetEntityType : SharedFeedItemEntityType
    {
        internal SharedStructuredSnippetEntityType()
            : base("SharedStructuredSnippet", typeof(SharedStructuredSnippet))
        {
        }
    }
}
