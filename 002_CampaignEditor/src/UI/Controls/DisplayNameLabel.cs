namespace CampaignEditor.UI.Controls
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a control that derives from <see cref="Label"/>.
	/// </summary>
	public class DisplayNameLabel : Label
	{
		/// <summary>
		/// Identifies the <see cref="InputProperty"/> dependency property.
		/// </summary>
		public static DependencyProperty InputPropertyProperty;

		static DisplayNameLabel()
		{
			InputPropertyProperty = DependencyProperty.Register(
				nameof(InputProperty),
				typeof(EntityProperty),
				typeof(DisplayNameLabel),
				new PropertyMetadata(
					new EntityProperty(),
					(obj, args) =>
					{
						// Setting null leaves the previous display name in place rather than
						// clearing it.
						var property = args.NewValue as EntityProperty;
						if (property == null || !(obj is DisplayNameLabel label))
						{
							return;
						}
						// Missing property info gives null content, which shows an empty label.
						label.Content = property.GetPropertyInfo()?.DisplayName;
					}));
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
