/*
 * A tree item with a nullable check state that, when given a property path, binds that state
 * two-way to the same-named property of its data item. Each item keeps the owning tree and the
 * path, so the child containers it creates are built the same way and also get the tree's handlers
 * registered.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CampaignEditor.UI.Controls
{
    public class CheckedTreeViewItem : TreeViewItem
    {
        private string checkValuePath;
        private CheckedTreeView _top;

        static CheckedTreeViewItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckedTreeViewItem), new FrameworkPropertyMetadata(typeof(CheckedTreeViewItem)));
        }

        public CheckedTreeViewItem()
        {
        }

        public CheckedTreeViewItem(string checkValuePath, CheckedTreeView top)
        {
            this._top = top;
            this.checkValuePath = checkValuePath;

            if (!string.IsNullOrEmpty(checkValuePath))
            {
                // The binding has no Source, so it resolves against the item's DataContext; a null
                // or empty path leaves the check state unbound.
                Binding binding = new Binding();
                binding.Path = new PropertyPath(checkValuePath);
                binding.Mode = BindingMode.TwoWay;
                BindingOperations.SetBinding(this, IsCheckedProperty, binding);
            }

            top.SetEvents(this);
        }

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(CheckedTreeViewItem), new PropertyMetadata(null, (o, args) => { }));

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CheckedTreeViewItem(checkValuePath, _top);
        }
    }
}
