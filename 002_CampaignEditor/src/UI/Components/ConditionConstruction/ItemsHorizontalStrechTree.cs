/*
 * Wraps a NodeTreeView template part and adds keyboard-style navigation over its TreeViewItem
 * containers: moving to the next or previous visible item, opening or closing nodes, removing a
 * node and clearing the selection. Navigation works on containers found through TreeViewHelper and
 * descends only into expanded items; past the last item it returns to the top, and before the
 * first top-level item it can go to the last visible one. Tree events become the bound commands:
 * choosing an item executes DecideCommand unless it is a Tag node, and finishing a choice or
 * losing focus executes ItemOpertionCancelCommand. The selection is cleared when the Conditions
 * collection is replaced or changes, or the mouse leaves the tree.
 */
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// TreeViewコントロール（ヘッダー、ツリービュー）
    /// </summary>
    [TemplatePart(Name = "PART_TreeView", Type = typeof(NodeTreeView))]
    internal class ItemsHorizontalStrechTree : AllConditionControlBase
    {
        #region const

        private const string InputControlTemplateName = "PART_TreeView";

        #endregion

        #region フィールド・プロパティ

        private ItemsHorizontalStrechTreeViewModel _viewModel;
        public ItemsHorizontalStrechTreeViewModel ViewModel 
        {
            // Created on first access and kept for the control's lifetime.
            get  { return _viewModel ?? (_viewModel = new ItemsHorizontalStrechTreeViewModel()); }
        }

        static ItemsHorizontalStrechTree()
        {
            // Makes WPF look up the default style keyed by this type, which supplies the
            // PART_TreeView template part.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ItemsHorizontalStrechTree), new FrameworkPropertyMetadata(typeof(ItemsHorizontalStrechTree)));
        }

        public static DependencyProperty ConditionsProperty { get { return conditionsProperty; } }
        private static readonly DependencyProperty conditionsProperty =
             DependencyProperty.Register("Conditions", typeof(ObservableCollection<IConditionNode>), typeof(ItemsHorizontalStrechTree),
                new FrameworkPropertyMetadata(null, (dp, args) =>
                {
                    // The CollectionChanged handler moves from the old collection to the new one,
                    // so edits to the current collection clear the selection and the old
                    // collection no longer reaches this control.
                    var instance = (ItemsHorizontalStrechTree)dp;

                    // Conditionsのイベントフック解除
                    if (args.OldValue != null && args.OldValue is ObservableCollection<IConditionNode>)
                    {
                        ((ObservableCollection<IConditionNode>)args.OldValue).CollectionChanged -= instance.Col_CollectionChanged;
                    }

                    // Conditionsのイベントフック
                    if (args.NewValue != null && args.NewValue is ObservableCollection<IConditionNode>)
                    {
                        ((ObservableCollection<IConditionNode>)args.NewValue).CollectionChanged += instance.Col_CollectionChanged;
                    }
                    // A selection that refers to the previous collection is dropped; before the
                    // template is applied there is no tree and nothing to drop.
                    instance.ClearSelected();
                }));


        /// <summary>
        /// Tree
        /// </summary>
        private NodeTreeView Tree { get; set; }

        #endregion

        #region DependencyProperty

        /// <summary>
        /// 条件設定ツリー
        /// </summary>
        public ObservableCollection<IConditionNode> Conditions
        {
            get { return (ObservableCollection<IConditionNode>)GetValue(ConditionsProperty); }
            set { SetValue(ConditionsProperty, value); }
        }

        public IConditionNode SelectedItem
        {
            get
            {
                // Null when the selected object is not an IConditionNode; it reads Tree, so it has
                // meaning only after OnApplyTemplate.
                return Tree.SelectedItem as IConditionNode;
            }
        }

        /// <summary>
        /// 条件設定の削除コマンド
        /// </summary>
        public ConditionNodeDeleteCommand ConditionNodeDeleteCommand
        {
            get { return (ConditionNodeDeleteCommand)GetValue(ConditionNodeDeleteCommandProperty); }
            set { SetValue(ConditionNodeDeleteCommandProperty, value); }
        }

        public static readonly DependencyProperty ConditionNodeDeleteCommandProperty =
            DependencyProperty.Register("ConditionNodeDeleteCommand", typeof(ConditionNodeDeleteCommand), typeof(ItemsHorizontalStrechTree),
            new PropertyMetadata(null));

        /// <summary>
        /// 操作をキャンセルするコマンド
        /// </summary>
        internal RelayCommand ItemOpertionCancelCommand
        {
            get { return (RelayCommand)GetValue(ItemOpertionCancelCommandProperty); }
            set { SetValue(ItemOpertionCancelCommandProperty, value); }
        }

        internal static readonly DependencyProperty ItemOpertionCancelCommandProperty =
            DependencyProperty.Register("ItemOpertionCancelCommand",
            typeof(RelayCommand),
            typeof(ItemsHorizontalStrechTree),
            new PropertyMetadata(null));

        /// <summary>
        /// 送信するコマンド
        /// </summary>
        public RelayCommand<IConditionNode> DecideCommand
        {
            get { return (RelayCommand<IConditionNode>)GetValue(DecideCommandProperty); }
            set { SetValue(DecideCommandProperty, value); }
        }

        public static readonly DependencyProperty DecideCommandProperty =
            DependencyProperty.Register("DecideCommand", typeof(RelayCommand<IConditionNode>), typeof(ItemsHorizontalStrechTree),
            new PropertyMetadata(null));

        /// <summary>
        /// 選択するコマンド
        /// </summary>
        public RelayCommand<IConditionNode> SelectItemCommand
        {
            get { return (RelayCommand<IConditionNode>)GetValue(SelectItemCommandProperty); }
            set { SetValue(SelectItemCommandProperty, value); }
        }

        public static readonly DependencyProperty SelectItemCommandProperty =
            DependencyProperty.Register("SelectItemCommand", typeof(RelayCommand<IConditionNode>), typeof(ItemsHorizontalStrechTree),
            new PropertyMetadata(null));

        /// <summary>
        /// フォーカスを失うコマンド
        /// </summary>
        public RelayCommand<UIElement> ItemLostFocusCommand
        {
            get { return (RelayCommand<UIElement>)GetValue(ItemLostFocusCommandProperty); }
            set { SetValue(ItemLostFocusCommandProperty, value); }
        }

        public static readonly DependencyProperty ItemLostFocusCommandProperty =
            DependencyProperty.Register("ItemLostFocusCommand", typeof(RelayCommand<UIElement>), typeof(ItemsHorizontalStrechTree),
            new PropertyMetadata(null));

        /// <summary>
        /// TreeViewItemを取得する
        /// </summary>
        private TreeViewItem GetTreeViewItem(object item)
        {
            // Maps a data item to its container; callers here treat a null result as having no
            // container to act on.
            return TreeViewHelper.GetTreeViewItem(Tree, item);
        }

        /// <summary>
        /// 選択しているアイテムを取得する
        /// </summary>
        public TreeViewItem SelectedTreeViewItem
        {
            // Null when nothing is selected or no container is found for the selected item.
            get { return GetTreeViewItem(Tree.SelectedItem); }
        }
        #endregion

        #region メソッド
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The template part lookup and event wiring happen only while no tree is held; the -=
            // before each += keeps a handler from being attached twice.
            if (Tree == null)
            {
                Tree = GetTemplateChild(InputControlTemplateName) as NodeTreeView;

                Tree.SelectedItemChanged -= Tree_SelectedItemChanged;
                Tree.SelectedItemChanged += Tree_SelectedItemChanged;

                Tree.MouseLeave -= Tree_MouseLeave;
                Tree.MouseLeave += Tree_MouseLeave;

                Tree.SelectTreeViewItem -= Tree_SelectTreeViewItem;
                Tree.SelectTreeViewItem += Tree_SelectTreeViewItem;

                Tree.FinishMouseOperation -= Tree_FinishMouseOperation;
                Tree.FinishMouseOperation += Tree_FinishMouseOperation;
            }

            // Recreated on each template application; it cancels the item operation only when
            // keyboard focus has left the given element and everything inside it.
            ItemLostFocusCommand = new RelayCommand<UIElement>(element =>
            {
                if (!element.IsKeyboardFocusWithin)
                {
                    ItemOpertionCancelCommand?.Execute(null);
                }
            });
        }

        /// <summary>
        /// 処理の終了
        /// </summary>
        private void Tree_FinishMouseOperation(object sender, EventArgs e)
        {
            // The end of a mouse operation is treated like a cancel, handing control to whatever
            // is bound to ItemOpertionCancelCommand.
            ItemOpertionCancelCommand?.Execute(null);
        }

        /// <summary>
        /// ツリー内アイテムを選択したとき
        /// </summary>
        private void Tree_SelectTreeViewItem(object sender, EventArgs e)
        {
            var selected = Tree.SelectedItem as IConditionNode;
            // Null or non-Tag selections go to DecideCommand, so a null selection reaches it too;
            // Tag nodes are not decided, but the cancel command runs in both cases.
            if (selected == null || selected.NodeType != NodeType.Tag)
            {
                DecideCommand.Execute(selected);
            }

            ItemOpertionCancelCommand?.Execute(null);
        }

        /// <summary>
        /// マウスが離れたとき
        /// </summary>
        private void Tree_MouseLeave(object sender, MouseEventArgs e)
        {
            ClearSelected();
        }

        /// <summary>
        /// アイテムが選択されたとき
        /// </summary>
        private void Tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Scrolls the newly selected container into view, so moves made from the keyboard keep
            // the selection visible.
            SelectedTreeViewItem?.BringIntoView();
        }

        private void Col_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Any change to the bound collection clears the selection.
            ClearSelected();
        }
        /// <summary>
        /// Returns false when no container is found for the node; otherwise selects that container
        /// and returns true.
        /// </summary>
        private bool SelecteFromItem(object node)
        {
            var item = GetTreeViewItem(node);
            if (item != null)
            {
                item.IsSelected = true;
                return true;
            }
            return false;
        }



        #endregion

        #region TreeViewのアイテムから隣のアイテムに移動する処理

        /// <summary>
        /// キーボード入力時
        /// </summary>
        public bool LastSelectFromKeyboard { get; set; }

        /// <summary>
        /// 選択しているアイテムの次・前のアイテムを選択する
        /// </summary>
        /// <param name="toNext">次のアイテムを選択する場合はTrue。前のアイテムを選択する場合はFalse</param>
        /// <param name="start">再帰時のみ、移動を始めたアイテム</param>
        public bool SelectNextTreeViewItem(bool toNext, object start = null)
        {
            // With nothing selected, the first top-level item is chosen and true is returned even
            // if the tree is empty.
            if (Tree.SelectedItem == null)
            {
                SelectTopItem();
                return true;
            }

            // Kept so the Tag check below can tell whether this move changed the selection.
            var before = Tree.SelectedItem;
            var val = toNext
                ? ToNextTreeViewItem(Tree.SelectedItem, true)
                : ToBeforeTreeViewItem(Tree.SelectedItem);

            // Example: items A, Tag T, B; moving next from A selects T, which differs from A, so
            // the call repeats with start A and lands on B.
            var selected = Tree.SelectedItem as IConditionNode;
            // Tag nodes are skipped by moving again in the same direction, until the selection
            // stops moving or comes back to the item the move started from.
            if (selected != null && selected.NodeType == NodeType.Tag && selected != before && selected != start)
            {
                //タグを選択した場合、選択の移動にチェックボックスは含まない。
                return SelectNextTreeViewItem(toNext, start ?? before);
            }
            // The recursive Tag skip returns the result of its last move; otherwise the result of
            // this one move is returned.
            return val;

        }

        /// <summary>
        /// 現在選択しているTreeViewItemから、次のTreeViewItemに移動する
        /// </summary>
        /// <param name="item">選択しているTreeViewItem</param>
        /// <param name="inChild">子ノードを選択するならTrue。せず、次の兄弟ノードへ進む場合はFalse。(再帰時のみFalse)</param>
        /// <returns>移動できた場合はTrue。これ以上移動できない場合はFalse</returns>
        private bool ToNextTreeViewItem(object item, bool inChild)
        {
            if (item == null)
            {
                return false;
            }

            // 現在選択しているTreeViewItem
            var selectedTreeViewItem = GetTreeViewItem(item);

            // No container means no move; when inChild is true and the item is expanded with
            // children, the move goes to its first child.
            if (selectedTreeViewItem == null)
            {
                return false;
            }

            // 選択しているアイテムにChildが有るか
            if (inChild && selectedTreeViewItem.IsExpanded && selectedTreeViewItem.HasItems)
            {
                // child(0)を選択
                GetTreeViewItem(selectedTreeViewItem.Items[0]).IsSelected = true;
                return true;
            }

            // 選択しているアイテムの親アイテム
            var parentTreeViewItem = TreeViewHelper.GetParentTreeViewItem(selectedTreeViewItem);

            // Without a parent container the walk ends with false; in a recursive call this makes
            // the caller select the top item.
            if (parentTreeViewItem == null)
            {
                return false;
            }

            // 次のアイテム
            var index = parentTreeViewItem.Items.IndexOf(item);
            // Example: the item at index 2 of 3 children has no next sibling, so the walk climbs
            // to the parent looking for the parent's next sibling; if no level has one, the top
            // item is selected.
            if (index + 1 < parentTreeViewItem.Items.Count)
            {
                // 次を選択
                GetTreeViewItem(parentTreeViewItem.Items[index + 1]).IsSelected = true;
                return true;
            }
            else
            {
                // inChild is false here so the walk does not re-enter the parent's own children.
                if (!ToNextTreeViewItem(parentTreeViewItem.DataContext, false))
                {
                    // 無い場合はトップを選択
                    SelectTopItem();
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// 現在選択しているTreeViewItemから、1つ前のTreeViewItemに移動する
        /// </summary>
        /// <param name="item">選択しているTreeViewItem</param>
        /// <returns>移動できた場合はTrue。これ以上移動できない場合はFalse</returns>
        private bool ToBeforeTreeViewItem(object item)
        {
            if (item == null)
            {
                return false;
            }

            // 現在選択しているTreeViewItem
            var selectedTreeViewItem = GetTreeViewItem(item);

            if (selectedTreeViewItem == null)
            {
                return false;
            }

            // 選択しているアイテムの親アイテム
            var parentTreeViewItem = TreeViewHelper.GetParentTreeViewItem(selectedTreeViewItem);

            if (parentTreeViewItem == null)
            {
                return false;// rootで発生する
            }

            // 前のインデックスのアイテム
            var index = parentTreeViewItem.Items.IndexOf(item);
            // Example: a previous sibling expanded with children X and Y moves the selection to Y,
            // or to Y's deepest last visible descendant if Y is expanded, rather than to the
            // sibling itself.
            if (0 < index)
            {
                var beforeItem = GetTreeViewItem(parentTreeViewItem.Items[index - 1]);

                // 前のアイテムの子アイテムがあるか
                if (beforeItem.HasItems && beforeItem.IsExpanded)
                {
                    // 前のアイテムの子アイテムの一番下を取り出す
                    var lastItem = GetTreeViewItem(beforeItem.Items[beforeItem.Items.Count - 1]);
                    SelectLastItem(lastItem);
                }
                else
                {
                    // 前のアイテムを選択
                    beforeItem.IsSelected = true;
                }
            }
            else
            {
                // 親がTreeViewItemならば親を選択する
                var rootItem = parentTreeViewItem as TreeViewItem;

                // At index 0 the parent itself is selected when it is a TreeViewItem; otherwise
                // the item is first at the top level and the selection goes to the last visible
                // item of the tree.
                if (rootItem != null)
                {
                    rootItem.IsSelected = true;
                }
                else
                {
                    // 一番下のアイテムを選択
                    SelectLastItem();
                }
            }
            return true;
        }

        /// <summary>
        /// 一番上のアイテムを選択する
        /// </summary>
        private void SelectTopItem()
        {
            // 一番上のアイテムを取得
            var e = Tree.ItemsSource?.GetEnumerator();
            // Only the first element of ItemsSource is used; a missing or empty source yields
            // null, which is passed on to SelecteFromItem.
            var node = e != null && e.MoveNext() ? e.Current as IConditionNode : null;

            SelecteFromItem(node);
        }

        /// <summary>
        /// ツリーの一番下のアイテムを選択する
        /// </summary>
        private void SelectLastItem()
        {
            // ツリーにアイテムがあるか
            if (Tree.HasItems)
            {
                // Starts from the last top-level container and descends through expanded items to
                // the last visible one.
                var lastItem = GetTreeViewItem(Tree.Items[Tree.Items.Count - 1]);
                SelectLastItem(lastItem);
            }
        }

        /// <summary>
        /// TreeViewItemの一番下のアイテムを選択する
        /// </summary>
        /// <param name="treeViewItem">対象のTreeViewItem</param>
        private void SelectLastItem(TreeViewItem treeViewItem)
        {
            // A null container ends the descent without selecting; otherwise each expanded level
            // is followed through its last child until a collapsed or childless item is reached
            // and selected.
            if (treeViewItem == null)
            {
                return;
            }

            // 子アイテムがあるか
            if (treeViewItem.HasItems && treeViewItem.IsExpanded)
            {
                // 子アイテムの一番下を取り出す
                var lastItem = GetTreeViewItem(treeViewItem.Items[treeViewItem.Items.Count - 1]);
                SelectLastItem(lastItem);
            }
            else
            {
                // 最後のアイテムを選択
                treeViewItem.IsSelected = true;
            }
        }

        /// <summary>
        /// 選択しているアイテムが閉じれる場合は閉じる
        /// </summary>
        /// <param name="withSelectParent">Open状態でなく、親が居れば親に移動する場合はTrue</param>
        /// <returns>閉じれた場合はTrue。閉じれなかった場合はFalse</returns>
        public bool TryCloseNode(bool withSelectParent)
        {
            // With nothing selected there is nothing to close.
            if (Tree.SelectedItem == null)
            {
                return false;
            }

            // 選択しているアイテム
            var selectedTreeViewItem = GetTreeViewItem(Tree.SelectedItem);

            // 子要素があり、Openならば閉じる
            if (selectedTreeViewItem?.HasItems == true && selectedTreeViewItem.IsExpanded)
            {
                // Closing an open node takes priority over moving to the parent.
                selectedTreeViewItem.IsExpanded = false;
                return true;
            }

            // Example: a collapsed leaf under P with withSelectParent true selects P; when no
            // parent container is found, false is returned.
            if (withSelectParent)
            {
                // 親アイテム
                var parentTreeViewItem = TreeViewHelper.GetParentTreeViewItem(selectedTreeViewItem);
                if (parentTreeViewItem != null)
                {
                    // 選択する
                    var parentItem = GetTreeViewItem(parentTreeViewItem.DataContext);

                    if (parentItem != null)
                    {
                        parentItem.IsSelected = true;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 選択しているアイテムが開ける場合は開く
        /// </summary>
        /// <param name="withSelectChild">子があれば子に移動する場合はTrue</param>
        /// <returns>開けた場合(＋子を選択した場合はTrue)。開けなかった場合はFalse</returns>
        public bool TryOpenNode(bool withSelectChild)
        {
            if (Tree.SelectedItem == null)
            {
                return false;
            }

            // 選択しているアイテム
            var selectedTreeViewItem = GetTreeViewItem(Tree.SelectedItem);

            // 子要素があるならば
            if (selectedTreeViewItem?.HasItems == true)
            {
                // Close状態ならば開く
                if (!selectedTreeViewItem.IsExpanded)
                {
                    // A collapsed node with children is expanded without moving the selection.
                    selectedTreeViewItem.IsExpanded = true;
                    return true;
                }
                else if (withSelectChild)
                {
                    // Open状態で、子を選択する
                    SelectNextTreeViewItem(true);
                    // On an open node, the next-item move lands on its first child because
                    // ToNextTreeViewItem enters expanded items first; true is returned whatever
                    // that move reports.
                    return true;
                }
            }

            // Nodes without children, or open nodes when withSelectChild is false, report false.
            return false;
        }
        #endregion

        /// <summary>
        /// 選択しているアイテムを非アクティブにする
        /// </summary>
        public void ClearSelected()
        {
            var item = GetTreeViewItem(Tree?.SelectedItem);
            // This does nothing before the template supplies Tree, or when no container is found.
            if (item?.IsSelected == true)
            {
                // Only the container is deselected; the data node is untouched, and the next
                // navigation starts from the top item once no item is selected.
                item.IsSelected = false;
            }
        }
        /// <summary>
        /// 選択しているアイテムが削除できる場合は削除する
        /// </summary>
        /// <returns>削除できた場合はTrue。削除できなかった場合はFalse</returns>
        public bool TryRemove()
        {
            // 選択しているアイテム
            var selected = Tree.SelectedItem as IConditionNode;

            // Node(削除フラグがTrue)ならば削除する
            if (selected != null && selected.CanRemove)
            {
                // 選択しているアイテム
                var item = SelectedTreeViewItem as NodeTreeViewItem;
                // Removal is attempted only for a removable IConditionNode whose container is a
                // NodeTreeViewItem.
                if (item != null)
                {
                    if (item.Remove())
                    {
                        ClearSelected();
                    }
                    // True is returned once removal is attempted, even when Remove reports
                    // failure; the selection is cleared only on success.
                    return true;
                }
            }
			// A missing or non-removable selection, or a container of another type, gives false.
			return false;
        }

        
    }
  
}
