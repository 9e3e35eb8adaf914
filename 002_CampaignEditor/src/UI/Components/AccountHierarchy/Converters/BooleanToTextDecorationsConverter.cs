namespace CampaignEditor.UI.Components.AccountHierarchy.Converters
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;

	/// <summary>
	/// ブール値の状態によって反映する文字装飾を制御する
	/// </summary>
	internal sealed class BooleanToTextDecorationsConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		/// <summary>
		/// Modelで値が変更された時に呼び出され、値を変換する
		/// </summary>
		/// <param name="value">値</param>
		/// <param name="targetType">対象の型</param>
		/// <param name="parameter">パラメタ</param>
		/// <param name="culture">カルチャ情報</param>
		/// <returns>TextDecorationCollection</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Only true shows plain text; false, null and non-bool values are all struck through.
			return (value is bool && ((bool)value)) ? null : TextDecorations.Strikethrough;
		}

		/// <summary>
		/// Viewで値が変更された時に呼び出され、値を変換する
		/// </summary>
		/// <param name="value">値</param>
		/// <param name="targetType">対象の型</param>
		/// <param name="parameter">パラメタ</param>
		/// <param name="culture">カルチャ情報</param>
		/// <returns>bool</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// This returns true only for the Strikethrough instance itself, which is the reverse
			// of Convert, where true maps to no decoration.
			return value is TextDecorationCollection && value.Equals(TextDecorations.Strikethrough);
		}

		#endregion
	}
}
