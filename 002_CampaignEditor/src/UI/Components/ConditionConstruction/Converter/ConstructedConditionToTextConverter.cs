using System;
using System.Globalization;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.Converter
{
    /// <summary>
    /// The one-line text of a condition: a preset's name, otherwise the field with its operator and
    /// the values. It names recent-history entries, so it keeps the full text. It does not implement
    /// IValueConverter, so that nodes using it stay free of WPF types at run time.
    /// </summary>
    public class ConstructedConditionToTextConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var condition = value as ConstructedCondition;
            if (condition == null)
            {
                return null;
            }

            return condition.ConditionNode?.NodeType == NodeType.Preset
                ? condition.ConditionNode.Name
                : condition.GetDisplayFormatSearchCondition() + " " + condition.GetDisplayFormatSearchValue();
        }
    }
}
