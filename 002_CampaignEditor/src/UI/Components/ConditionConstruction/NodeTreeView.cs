/*
 * TreeView that builds NodeTreeViewItem rows and reports left-button releases. A release on a row
 * selects that row and raises SelectTreeViewItem. Any other release, including one on an expander
 * toggle, raises FinishMouseOperation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 条件ノードのツリー。マウスで項目を選ぶと SelectTreeViewItem を通知する
    /// </summary>
    internal class NodeTreeView : TreeView
    {
        public event EventHandler SelectTreeViewItem;

        public event EventHandler FinishMouseOperation;

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Every generated row is a NodeTreeViewItem, which the click walk looks for and which
            // can remove itself.
            return new NodeTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is NodeTreeViewItem;
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);

            // The expander toggles the row; only a click on the row itself picks it.
            var element = e.OriginalSource as DependencyObject;
            // Run and other content elements are not Visuals, so the walk falls back to the
            // logical parent for them; reaching a ToggleButton first leaves item null.
            while (element != null && !(element is NodeTreeViewItem) && !(element is ToggleButton))
            {
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }

            var item = element as NodeTreeViewItem;
            if (item == null)
            {
                FinishMouseOperation?.Invoke(this, EventArgs.Empty);
                return;
            }
            item.IsSelected = true;
            SelectTreeViewItem?.Invoke(this, EventArgs.Empty);
        }
    }
}
