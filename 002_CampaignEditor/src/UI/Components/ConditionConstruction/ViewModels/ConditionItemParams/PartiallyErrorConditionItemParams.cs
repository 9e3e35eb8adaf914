/*
 * Appearance preset for a partially erroneous condition item: a fixed RGB background, dim gray
 * text and the partial error tooltip message.
 */
using System.Windows.Media;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    internal class PartiallyErrorConditionItemParams:ConditionItemParamsBase
    {
        public PartiallyErrorConditionItemParams()
        {
            BackGroundColor = new SolidColorBrush(Color.FromRgb(0xFD, 0xDC, 0x97));
            ForeGroundColor = new SolidColorBrush(Colors.DimGray);
            ToolTipText = Message.Content_Label_SearchToolTipPartiallyErrorItem;
        }
    }
}
