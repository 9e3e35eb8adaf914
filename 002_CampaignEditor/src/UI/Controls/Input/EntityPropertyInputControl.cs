/*
 * Base control for entity property inputs, holding the label width, the input height and a gray
 * read-only style flag as dependency properties. When the control loads, a width or height still
 * at NaN is replaced by the value found on an ancestor through EntityPropertyInput. This lets one
 * panel size all the inputs inside it.
 */
namespace CampaignEditor.UI.Controls.Input
{
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Base of the entity property inputs. Label width and input height left unset (NaN) are taken
	/// from the nearest panel that sets them through EntityPropertyInput.
	/// </summary>
	public class EntityPropertyInputControl : Control
	{
		/// <summary>
		/// NaN is the marker for "not set on this control". Any explicit number, including 0, stops
		/// the ancestor lookup.
		/// </summary>
		public static readonly DependencyProperty DisplayNameLabelWidthProperty = DependencyProperty.Register(
			nameof(DisplayNameLabelWidth), typeof(double), typeof(EntityPropertyInputControl), new PropertyMetadata(double.NaN));

		public static readonly DependencyProperty InputControlHeightProperty = DependencyProperty.Register(
			nameof(InputControlHeight), typeof(double), typeof(EntityPropertyInputControl), new PropertyMetadata(double.NaN));

		public static readonly DependencyProperty IsReadOnlyGrayStyleProperty = DependencyProperty.Register(
			nameof(IsReadOnlyGrayStyle), typeof(bool), typeof(EntityPropertyInputControl), new PropertyMetadata(false));

		public EntityPropertyInputControl()
		{
			// The lookup runs on Loaded, when the control sits in the element tree and its
			// ancestors can be found. If Loaded fires again, values filled in earlier are kept
			// unless the lookup left them at NaN.
			Loaded += (sender, args) =>
			{
				if (double.IsNaN(DisplayNameLabelWidth))
				{
					DisplayNameLabelWidth = EntityPropertyInput.FindDisplayNameLabelWidthByAncestor(this);
				}
				if (double.IsNaN(InputControlHeight))
				{
					InputControlHeight = EntityPropertyInput.FindInputControlHeightByAncestor(this);
				}
			};
		}

		public double DisplayNameLabelWidth
		{
			get => (double)GetValue(DisplayNameLabelWidthProperty);
			set => SetValue(DisplayNameLabelWidthProperty, value);
		}

		public double InputControlHeight
		{
			get => (double)GetValue(InputControlHeightProperty);
			set => SetValue(InputControlHeightProperty, value);
		}

		public bool IsReadOnlyGrayStyle
		{
			get => (bool)GetValue(IsReadOnlyGrayStyleProperty);
			set => SetValue(IsReadOnlyGrayStyleProperty, value);
		}
	}
}
