/*
 * Turns a selection target entity type into a display label. Campaign targets get the campaign
 * selection label, every ad-group variant shares the ad-group label, and Unknown shows its own
 * enum name. Any value that is not this enum, including null, gives an empty string, and
 * converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.AccountHierarchy.Model;

namespace CampaignEditor.UI.Converters
{
    public class SelectionTargetEntityTypeToNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is SelectionTargetEntityType entityType))
            {
                return string.Empty;
            }

            switch (entityType)
            {
                case SelectionTargetEntityType.Unknown:
                    return SelectionTargetEntityType.Unknown.ToString();
                case SelectionTargetEntityType.Campaign:
                    return Message.Content_Label_SelectCampaign;
                case SelectionTargetEntityType.AllAdGroup:
                case SelectionTargetEntityType.StandardCampaignAdGroup:
                case SelectionTargetEntityType.MobileAppCampaignAdGroup:
                case SelectionTargetEntityType.DasCampaignAdGroup:
                    return Message.Content_Label_SelectAdGroup;
                default:
                    // Any other enum value throws, so new members must be added to this switch.
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
