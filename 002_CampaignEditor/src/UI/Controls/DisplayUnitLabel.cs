namespace CampaignEditor.UI.Controls
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using Code;

	/// <summary>
	/// Represents a Label that displays the unit name related to a certain entity property.
	/// </summary>
	public class DisplayUnitLabel : Label
	{
		/// <summary>
		/// Identifies the <see cref="InputProperty"/> dependency property.
		/// </summary>
		private static readonly DependencyProperty InputPropertyProperty;

		static DisplayUnitLabel()
		{
			InputPropertyProperty = DependencyProperty.Register(
				nameof(InputProperty),
				typeof(EntityProperty),
				typeof(DisplayUnitLabel),
				new PropertyMetadata(
					new EntityProperty(),
					(obj, args) =>
					{
						var property = args.NewValue as EntityProperty;
						// A null property leaves visibility and content as they were from the last
						// non-null value.
						if (property == null || !(obj is DisplayUnitLabel label))
						{
							return;
						}
						// A unit is shown only when the property info exists and carries a unit
						// code; otherwise the label collapses and takes no layout space.
						bool hasUnit = property.GetPropertyInfo()?.UnitCode != null;
						obj.SetValue(
							VisibilityProperty,
							hasUnit ? Visibility.Visible : Visibility.Collapsed);
						// Content is cleared as well as collapsed, so stale unit text from a
						// previous property never remains.
						label.Content = property.GetPropertyInfo()?.UnitCode == null ?
							null :
							CodeMaster.GetDisplayText(property.GetPropertyInfo().UnitCode.Value);
					}));

			DefaultStyleKeyProperty.OverrideMetadata(
				typeof(DisplayUnitLabel),
				new FrameworkPropertyMetadata(typeof(DisplayUnitLabel)));
		}

		/// <summary>
		/// Gets or sets the EntityProperty instance related to this label.
		/// </summary>
		[Category("GALVORIO")]
		public EntityProperty InputProperty
		{
			get => (EntityProperty)GetValue(InputPropertyProperty);
			set => SetValue(InputPropertyProperty, value);
		}
	}
}
