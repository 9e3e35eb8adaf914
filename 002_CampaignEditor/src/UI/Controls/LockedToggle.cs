namespace CampaignEditor.UI.Controls
{
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a control that derives from <see cref="Control"/>.
	/// </summary>
	public class LockedToggle : Control
	{
		/// <summary>
		/// Identifies the <see cref="IsChecked"/> dependency property.
		/// </summary>
		public static DependencyProperty IsCheckedProperty;

		/// <summary>
		/// The default of true means a new toggle starts checked.
		/// </summary>
		static LockedToggle()
		{
			IsCheckedProperty = DependencyProperty.Register(
				nameof(IsChecked),
				typeof(bool),
				typeof(LockedToggle),
				new PropertyMetadata(true));

			// Without this override the control would use the base Control style and have no
			// template of its own.
			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(LockedToggle),
				new FrameworkPropertyMetadata(typeof(LockedToggle)));
		}

		/// <summary>
		/// Gets or Sets a value indicating whether this object is checked.
		/// </summary>
		public bool IsChecked
		{
			get => (bool)GetValue(IsCheckedProperty);
			set => SetValue(IsCheckedProperty, value);
		}
	}
}
