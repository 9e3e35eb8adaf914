using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedCallout entity kind, stored in FeedItemEntities.
    /// </summary>
    public class SharedCalloutEntityType : SharedFeedItemEntityType
    {
        internal SharedCalloutEntityType()
            : base("SharedCallout", typeof(SharedCallout))
        {
        }
    }
}
