namespace CampaignEditor.UI.Controls
{
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using Input;

	/// <summary>
	/// This class provides attached properties to panels, so that an input layout, which composed by
	/// some EntityPropertyInputControl and some panels, can easily change layout information of the 
	/// EntityPropertyInputControl under it. All EntityPropertyInputControl's (its inheritance) 
	/// DisplayNameLabelWidth and InputControlHeight can be set by setting EntityPropertyInput's 
	/// corresponding attached property directly to the panel.
	/// </summary>
	public class EntityPropertyInput
	{
		/// <summary>
		/// Is the attached property to import/export the DisplayNameLabelWidth property to the
		/// panel elements.
		/// </summary>
		/// <example>
		/// <code>
		/// <![CDATA[
		/// <StackPanel EntityPropertyInput.DisplayNameLabelWidth="150">
		///		<!-- All EntityPropertyInputControl under this panel will use width 150 to
		///		     display its name -->
		/// </StackPanel>
		/// ]]>
		/// </code>
		/// </example>
		public static readonly DependencyProperty DisplayNameLabelWidthProperty =
			DependencyProperty.RegisterAttached(
				"DisplayNameLabelWidth",
				typeof(double),
				typeof(EntityPropertyInput),
				new PropertyMetadata(
					double.NaN,
					(o, args) =>
					{
						// Attached to anything other than a Panel, the value is only stored, so it
						// can still be found by the ancestor lookup but is never pushed down to
						// descendants.
						var panel = o as Panel;
						if (panel == null)
						{
							return;
						}
						// Following line is only for design mode to trigger the
						// EntityPropertyInputControl to re-layout its internal elements.
						if (DesignerProperties.GetIsInDesignMode(panel))
						{
							// Outside design mode nothing is pushed here; input controls are
							// expected to read the value themselves through
							// FindDisplayNameLabelWidthByAncestor, so setting it on a panel after
							// load does not relayout already-built controls.
							SetDescendant(
								inputControl => inputControl.DisplayNameLabelWidth = (double)args.NewValue,
								panel);
						}
					}));

		/// <summary>
		/// Is the attached property to import/export the InputControlHeight property to the panel
		/// elements.
		/// </summary>
		/// <example>
		/// <code>
		/// <![CDATA[
		/// <StackPanel EntityPropertyInput.InputControlHeight="33">
		///		<!-- All EntityPropertyInputControl under this panel will use its container's 
		///		     height(33) to layout internal subcontrols -->
		/// </StackPanel>
		/// ]]>
		/// </code>
		/// </example>
		public static readonly DependencyProperty InputControlHeightProperty =
			DependencyProperty.RegisterAttached(
				"InputControlHeight",
				typeof(double),
				typeof(EntityPropertyInput),
				new PropertyMetadata(
					double.NaN,
					(o, args) =>
					{
						var panel = o as Panel;
						if (panel == null)
						{
							return;
						}
						// Following line is only for design mode to trigger the
						// EntityPropertyInputControl to re-layout its internal elements.
						if (DesignerProperties.GetIsInDesignMode(panel))
						{
							// Same design-mode-only push as the label width; at run time the
							// height is resolved by FindInputControlHeightByAncestor.
							SetDescendant(
								inputControl => inputControl.InputControlHeight = (double)args.NewValue,
								panel);
						}
					}));

		/// <summary>
		/// Sets the <see cref="DependencyProperty"/> value of the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <param name="value">The value.</param>
		public static void SetDisplayNameLabelWidth(DependencyObject element, double value) =>
			element.SetValue(DisplayNameLabelWidthProperty, value);

		/// <summary>
		/// Gets the value of the <see cref="DependencyProperty"/> from the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns></returns>
		public static double GetDisplayNameLabelWidth(DependencyObject element) =>
			(double)element.GetValue(DisplayNameLabelWidthProperty);

		/// <summary>
		/// Finds the value of the <see cref="DisplayNameLabelWidthProperty"/> from the descendant 
		/// <see cref="DependencyObject"/> till its ancestor.
		/// </summary>
		/// <param name="element">The element to start finding.</param>
		/// <returns>The property value.</returns>
		public static double FindDisplayNameLabelWidthByAncestor(DependencyObject element)
		{
			// Walks the logical tree upward, not the visual tree, so a width set on a template
			// part or a visual-only container is not found. The start element's own value is never
			// checked, only its parents'.
			while (true)
			{
				var parent = LogicalTreeHelper.GetParent(element);
				if (parent == null)
				{
					// Reaching the root without a set value yields NaN, which callers must treat
					// as "no panel setting".
					return double.NaN;
				}

				var value = GetDisplayNameLabelWidth(parent);
				// NaN is the registered default and means "not set here"; a width of 0 is a real
				// value and stops the search.
				if (!double.IsNaN(value))
				{
					return value;
				}

				element = parent;
			}
		}

		/// <summary>
		/// Sets the <see cref="DependencyProperty"/> value of the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <param name="value">The value.</param>
		public static void SetInputControlHeight(DependencyObject element, double value) =>
			element.SetValue(InputControlHeightProperty, value);

		/// <summary>
		/// Gets the value of the <see cref="DependencyProperty"/> from the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns></returns>
		public static double GetInputControlHeight(DependencyObject element) =>
			(double)element.GetValue(InputControlHeightProperty);

		/// <summary>
		/// Finds the value of the <see cref="InputControlHeightProperty"/> from the descendant 
		/// <see cref="DependencyObject"/> till its ancestor.
		/// </summary>
		/// <param name="element">The element to start finding.</param>
		/// <returns>The property value.</returns>
		public static double FindInputControlHeightByAncestor(DependencyObject element)
		{
			while (true)
			{
				var parent = LogicalTreeHelper.GetParent(element);
				if (parent == null)
				{
					return double.NaN;
				}

				var value = GetInputControlHeight(parent);
				// NaN means unset, so the nearest ancestor with any explicit height wins; for
				// example a Grid at 33 inside a StackPanel at 40 gives 33.
				if (!double.IsNaN(value))
				{
					return value;
				}

				element = parent;
			}
		}

		/// <summary>
		/// Is the attached property to import/export the IsReadOnlyGrayStyle property to the panel
		/// elements.
		/// </summary>
		/// <example>
		/// <code>
		/// <![CDATA[
		/// <StackPanel EntityPropertyInput.IsReadOnlyGrayStyle="True">
		///		<!-- All EntityPropertyInputControl under this panel will display read-only content
		///		     as they used to be -->
		/// </StackPanel>
		/// ]]>
		/// </code>
		/// </example>
		public static readonly DependencyProperty IsReadOnlyGrayStyleProperty =
			DependencyProperty.RegisterAttached(
				"IsReadOnlyGrayStyle",
				typeof(bool),
				typeof(EntityPropertyInput),
				new PropertyMetadata(
					false,
					(o, args) =>
					{
						var panel = o as Panel;
						if (panel == null)
						{
							return;
						}
						// Unlike width and height, the gray style is pushed at run time too, so
						// changing it on a panel updates every input control already in its
						// logical subtree.
						SetDescendant(
							inputControl => inputControl.IsReadOnlyGrayStyle = (bool)args.NewValue,
							panel);
					}));

		/// <summary>
		/// Sets the <see cref="DependencyProperty"/> value of the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <param name="value">The value.</param>
		public static void SetIsReadOnlyGrayStyle(DependencyObject element, bool value) =>
			element.SetValue(IsReadOnlyGrayStyleProperty, value);

		/// <summary>
		/// Gets the value of the <see cref="DependencyProperty"/> from the <see cref="DependencyObject"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns></returns>
		public static bool GetIsReadOnlyGrayStyle(DependencyObject element) =>
			(bool)element.GetValue(IsReadOnlyGrayStyleProperty);

		/// <summary>
		/// Callback applied to each input control found under a panel.
		/// </summary>
		private delegate void InputControlPropertyChanged(EntityPropertyInputControl inputControl);

		/// <summary>
		/// Depth-first over logical children. Recursion stops at the first
		/// EntityPropertyInputControl on each branch, so input controls nested inside another input
		/// control are not reached. Non-FrameworkElement children such as strings are skipped.
		/// </summary>
		private static void SetDescendant(
			InputControlPropertyChanged inputControlPropertyChanged,
			FrameworkElement element)
		{
			foreach (var child in LogicalTreeHelper.GetChildren(element))
			{
				if (child is EntityPropertyInputControl inputControl)
				{
					inputControlPropertyChanged(inputControl);
					continue;
				}
				var frameworkElement = child as FrameworkElement;
				if (frameworkElement != null)
				{
					SetDescendant(inputControlPropertyChanged, frameworkElement);
				}
			}
		}
	}
}
