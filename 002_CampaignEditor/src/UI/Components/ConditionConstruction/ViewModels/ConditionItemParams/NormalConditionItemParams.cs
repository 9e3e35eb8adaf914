/*
 * Appearance preset for a normal condition item: a fixed RGB background, white text and the
 * standard search tooltip message.
 */
using System.Windows.Media;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    internal class NormalConditionItemParams : ConditionItemParamsBase
    {
        public NormalConditionItemParams()
        {
            BackGroundColor = new SolidColorBrush(Color.FromRgb(0x41,0x84,0xF3));
            ForeGroundColor = new SolidColorBrush(Colors.White);
            ToolTipText = Message.Content_Label_SearchToolTipItem;
        }

    }
}
