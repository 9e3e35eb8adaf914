/*
 * Tree row that creates rows of its own type for nested levels. It can remove its node after an
 * optional confirmation by handing the node to the delete command of the ItemsHorizontalStrechTree
 * that templates the enclosing NodeTreeView.
 */
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    internal class NodeTreeViewItem : TreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new NodeTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is NodeTreeViewItem;
        }

        /// <summary>
        /// 確認の上、ツリーを持つ ItemsHorizontalStrechTree の削除コマンドに項目を渡す
        /// </summary>
        /// <returns>削除した場合はTrue</returns>
        public bool Remove()
        {
            var node = DataContext as IConditionNode;
            // A null message removes the node without asking; any answer other than OK cancels.
            if (node?.ConfirmRemoveMessage != null &&
                MessageBox.Show(node.ConfirmRemoveMessage, ApplicationService.Editor.Caption,
                    MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return false;
            }

            // Climbs through parent rows to the NodeTreeView. True is returned whenever the user
            // did not cancel, even if no owner or command is found.
            ItemsControl owner = this;
            while (owner != null && !(owner is NodeTreeView))
            {
                owner = ItemsControlFromItemContainer(owner);
            }
            (owner?.TemplatedParent as ItemsHorizontalStrechTree)?.ConditionNodeDeleteCommand?.Execute(node);
            return true;
        }
    }
}
