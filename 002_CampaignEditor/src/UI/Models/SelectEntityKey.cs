/*
 * Identifies the selected campaign and, when an ad group was selected, that ad group.
 */
namespace CampaignEditor.UI.Models
{
    public class SelectEntityKey
    {
        public long CampaignId { get; set; }

        /// <summary>
        /// キャンペーンが選択されたの場合はnull
        /// </summary>
        public long? AdGroupId { get; set;  }
    }
}
