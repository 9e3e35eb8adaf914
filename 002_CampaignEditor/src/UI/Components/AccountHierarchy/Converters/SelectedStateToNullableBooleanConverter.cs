/*
 * Converts between the SelectedState enum and a nullable bool for three-state check bindings.
 * Unselected maps to false, PartiallySelected to null and Selected to true. ConvertBack maps null
 * to PartiallySelected, a true bool to Selected, and everything else to Unselected, including
 * false and non-bool values.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.Converters
{
	using System;
	using System.Globalization;
	using System.Windows.Data;

	using CampaignEditor.UI.Components.AccountHierarchy.ViewModel; 

	/// <summary>
	/// 選択状態の情報を選択状態に変換
	/// </summary>
	internal sealed class SelectedStateToNullableBooleanConverter : IValueConverter
	{
		#region Implementation of IValueConverter

		/// <summary>
		/// Modelで値が変更された時に呼び出され、値を変換する
		/// </summary>
		/// <param name="value">値</param>
		/// <param name="targetType">対象の型</param>
		/// <param name="parameter">パラメタ</param>
		/// <param name="culture">カルチャ情報</param>
		/// <returns>bool</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// 値が異常な場合
			if (!(value is SelectedState))
			{
				// Null or any value that is not a SelectedState is shown as unchecked instead of
				// throwing.
				return false;
			}

			// 状態により フラグを切り替え
			switch ((SelectedState)value)
			{
				case SelectedState.Unselected:
					return false;

				case SelectedState.PartiallySelected:
					return null;

				case SelectedState.Selected:
					return true;

				default:
					// Only reached when a number outside the defined members is cast to
					// SelectedState.
					throw new ArgumentOutOfRangeException("value", value, null);
			}
		}

		/// <summary>
		/// Viewで値が変更された時に呼び出され、値を変換する
		/// </summary>
		/// <param name="value">値</param>
		/// <param name="targetType">対象の型</param>
		/// <param name="parameter">パラメタ</param>
		/// <param name="culture">カルチャ情報</param>
		/// <returns>SelectedState</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return (value == null) ? SelectedState.PartiallySelected : ((value is bool) && (bool)value) ? SelectedState.Selected : SelectedState.Unselected;
		}

		#endregion
	}
}
