/*
 * Appearance preset for an erroneous condition item: a fixed RGB background, dim gray text and the
 * error tooltip message from the message resources.
 */
using System.Windows.Media;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    internal class ErrorConditionItemParams:ConditionItemParamsBase
    {
        public ErrorConditionItemParams()
        {
            BackGroundColor = new SolidColorBrush(Color.FromRgb(0xF4,0xC7,0xc3));
            ForeGroundColor = new SolidColorBrush(Colors.DimGray);
            ToolTipText = Message.Content_Label_SearchToolTipErrorItem;
        }
    }
}
