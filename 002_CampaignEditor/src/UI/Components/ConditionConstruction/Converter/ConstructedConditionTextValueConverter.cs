/*
 * Wraps ConstructedConditionToTextConverter as a WPF IValueConverter for bindings; any value other
 * than a ConstructedCondition gives null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CampaignEditor.UI.Components.ConditionConstruction.Converter
{
    /// <summary>
    /// The chip text in XAML: the one-line text of ConstructedConditionToTextConverter.
    /// </summary>
    internal class ConstructedConditionTextValueConverter : IValueConverter
    {
        private readonly ConstructedConditionToTextConverter _converter = new ConstructedConditionToTextConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return _converter.Convert(value, targetType, parameter, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Text cannot be turned back into a condition, so bindings that use this converter
            // must be one-way.
            throw new NotSupportedException();
        }
    }
}
