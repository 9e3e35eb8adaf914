using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedPhoneNumber entity kind, stored in FeedItemEntities.
    /// </summary>
    public class SharedPhoneNumberEntityType : SharedFeedItemEntityType
    {
        internal SharedPhoneNumberEntityType()
            : base("SharedPhoneNumber", typeof(SharedPhoneNumber))
        {
        }
    }
}
