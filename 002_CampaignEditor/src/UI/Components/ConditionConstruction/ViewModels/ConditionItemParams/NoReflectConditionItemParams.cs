/*
 * Appearance preset with a light gray background, dim gray text and the out-of-target tooltip
 * message. SetToolTipText uses that same message as a composite format string and passes
 * entityName as its first argument.
 */
using System.Windows.Media;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    internal class NoReflectConditionItemParams:ConditionItemParamsBase
    {
        public NoReflectConditionItemParams()
        {
            BackGroundColor = new SolidColorBrush(Colors.LightGray);
            ForeGroundColor = new SolidColorBrush(Colors.DimGray);
            ToolTipText = Message.Content_Label_SearchToolTipOutOfTargetItem; 
        }

        public void SetToolTipText(string entityName)
        {
            ToolTipText = string.Format(Message.Content_Label_SearchToolTipOutOfTargetItem, entityName); 

        }

    }
}
