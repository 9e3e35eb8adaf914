/*
 * A TreeView whose item containers carry a three-state IsChecked value and an IsCheckable flag,
 * and whose items toggle their check with the Space key. The tree and each item both override
 * GetContainerForItemOverride, so every level of nesting is built from
 * MultiSelectableTreeViewItem. IsChecked starts as null and IsCheckable starts as false until a
 * binding or setter changes them.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.Controls
{
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	using CampaignEditor.UI.Components.AccountHierarchy.ViewModel;

	/// <summary>
	/// 複数選択可能のツリービュー
	/// </summary>
	internal sealed class MultiSelectableTreeView : TreeView
	{
		/// <inheritdoc />
		protected override DependencyObject GetContainerForItemOverride()
		{
			// Returning the custom item here gives top-level items the IsChecked and IsCheckable
			// properties.
			return new MultiSelectableTreeViewItem();
		}
	}

	/// <summary>
	/// マルチ選択の ツリービューアイテム
	/// </summary>
	internal sealed class MultiSelectableTreeViewItem : TreeViewItem
	{
		/// <summary>
		/// IsChecked 依存関係プロパティの登録
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(MultiSelectableTreeViewItem), new PropertyMetadata(null));

		/// <summary>
		/// IsCheckable 依存関係プロパティの登録
		/// </summary>
		public static readonly DependencyProperty IsCheckableProperty = DependencyProperty.Register("IsCheckable", typeof(bool), typeof(MultiSelectableTreeViewItem), new PropertyMetadata(false));

		/// <summary>
		/// IsChecked
		/// </summary>
		public bool? IsChecked
		{
			get
			{
				// Unboxes to bool?, so the registered default of null comes back as null.
				return (bool?)this.GetValue(IsCheckedProperty);
			}

			set
			{
				this.SetValue(IsCheckedProperty, value);
			}
		}

		/// <summary>
		///  IsCheckable
		/// </summary>
		public bool IsCheckable
		{
			get
			{
				return (bool)this.GetValue(IsCheckableProperty);
			}

			set
			{
				this.SetValue(IsCheckableProperty, value);
			}
		}

		/// <inheritdoc />
		protected override DependencyObject GetContainerForItemOverride()
		{
			// Repeating the override on the item makes nested children use this type too; without
			// it they would be created by the base TreeViewItem.
			return new MultiSelectableTreeViewItem();
		}

		/// <inheritdoc />
		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
		{
			// Only Space with no modifier keys is taken over; Shift+Space and every other key go
			// to the base handler.
			if (e.Key == System.Windows.Input.Key.Space && Keyboard.Modifiers == ModifierKeys.None)
			{
				// Marked handled even when the item is not checkable, so a bare Space never
				// reaches the base handling for this item.
				e.Handled = true;
				if (this.IsCheckable)
				{
					// A null (partial) value compares unequal to false, so null becomes false.
					// Likewise false becomes true and true becomes false.
					this.IsChecked = (this.IsChecked == false);
				}
			}
			else
			{
				base.OnKeyDown(e);
			}
		}
	}
}
