/*
 * Static lookups that map a tree data item to its TreeViewItem container, and a container to the
 * items control above it.
 */
using System.Windows.Controls;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    internal static class TreeViewHelper
    {
        /// <summary>
        /// 生成済みのコンテナから項目のTreeViewItemを探す。無ければnull
        /// </summary>
        public static TreeViewItem GetTreeViewItem(ItemsControl container, object item)
        {
            if (container == null || item == null)
            {
                return null;
            }

            // The direct children are checked first, then a depth-first search runs through each
            // child's container in item order.
            var treeViewItem = container.ItemContainerGenerator.ContainerFromItem(item) as TreeViewItem;
            if (treeViewItem != null)
            {
                return treeViewItem;
            }

            foreach (var child in container.Items)
            {
                // A child with no generated container is passed in as null, so the check at the
                // top returns null and its subtree is not searched.
                treeViewItem = GetTreeViewItem(container.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem, item);
                if (treeViewItem != null)
                {
                    return treeViewItem;
                }
            }
            return null;
        }

        /// <summary>
        /// 親のTreeViewItem、最上位の項目ではTreeViewを返す
        /// </summary>
        public static ItemsControl GetParentTreeViewItem(TreeViewItem item)
        {
            return ItemsControl.ItemsControlFromItemContainer(item);
        }
    }
}
