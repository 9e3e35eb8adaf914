namespace CampaignEditor.UI.Controls.Input
{
	using System;
	using System.Globalization;
	using System.Windows.Data;

	/// <summary>
	/// Converts object to DateTime.
	/// </summary>
	public class ObjectToDateTimeConverter : IValueConverter
	{
		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value == null)
			{
				return null;
			}
			DateTime date;
			// The string is parsed with the current thread culture, not the binding's culture
			// argument, so an ambiguous text such as "01/02/2020" may parse differently on
			// different machines. Unparseable text becomes null rather than raising an error.
			if (!DateTime.TryParse(value.ToString(), out date))
			{
				return null;
			}
			return date;
		}

		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Anything that is not a DateTime, including null, is written back as null.
			var dateTime = value as DateTime?;

			if (dateTime == null)
			{
				return null;
			}

			// Written back as text, not a DateTime, so the source property must accept a string.
			// The custom "/" is the culture date separator, so with a culture whose separator is
			// "-" the result would be, for example, "2020-01-02" instead of "2020/01/02".
			return dateTime.Value.ToString("yyyy/MM/dd");
		}
	}
}
