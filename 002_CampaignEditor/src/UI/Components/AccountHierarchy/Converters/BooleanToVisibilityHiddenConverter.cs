namespace CampaignEditor.UI.Components.AccountHierarchy.Converters
{
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;

	/// <summary>
	/// ブール値の情報から表示状態を切り替える
	/// </summary>
	internal sealed class BooleanToVisibilityHiddenConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		/// <summary>
		/// Modelで値が変更された時に呼び出され、値を変換する
		/// </summary>
		/// <param name="value">値</param>
		/// <param name="targetType">対象の型</param>
		/// <param name="parameter">パラメタ</param>
		/// <param name="culture">カルチャ情報</param>
		/// <returns>Visibility</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Hidden rather than Collapsed keeps the layout space, so rows do not shift when the
			// element toggles. Non-bool values are hidden too.
			return value is bool && (bool)value == true ? Visibility.Visible : Visibility.Hidden;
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
			// Hidden and Collapsed both map back to false.
			return value is Visibility && (Visibility)value == Visibility.Visible;
		}

		#endregion
	}
}
