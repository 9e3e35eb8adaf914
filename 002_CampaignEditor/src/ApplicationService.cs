using CampaignEditor.Data.Repositories;
using CampaignEditor.Models;

namespace CampaignEditor
{
    /// <summary>
    /// The services the start hands to the controls.
    /// </summary>
    public static class ApplicationService
    {
        public static IEntityRepositories Entity { get; set; }

        public static ICampaignEditor Editor { get; set; }
    }
}
