using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedQuickLink entity kind, stored in FeedItemEntities.
    /// </summary>
    public class SharedQuickLinkEntityType : SharedFeedItemEntityType
    {
        internal SharedQuickLinkEntityType()
            : base("SharedQuickLink", typeof(SharedQuickLink))
        {
        }
    }
}
