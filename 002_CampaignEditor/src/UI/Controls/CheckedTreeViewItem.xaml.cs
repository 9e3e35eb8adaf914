/*
 * A lazy-loading tree whose items ask the host, through events, whether a data item has children
 * and what those children are. When an item's data context changes, an expanded item loads its
 * children at once. A collapsed item gets a one-element placeholder source if CheckChildrenEvent
 * reports children, so that its expander shows, and no source otherwise. Expanding an item raises
 * ChildDataLoad and replaces the placeholder only if a handler marks the children as loaded.
 * Containers at every level are created through CheckedTreeViewItem, which calls SetEvents so that
 * each one gets these handlers.
 */
using System;
using System.Collections;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace CampaignEditor.UI.Controls
{
    /// <summary>
    /// CheckedTreeView.xaml の相互作用ロジック
    /// </summary>
    public partial class CheckedTreeView
    {
        /// <summary>
        /// Shared placeholder with a single dummy element; as an ItemsSource it gives a collapsed
        /// item one child, so the expand arrow appears before any real data is loaded.
        /// </summary>
        public static object[] StaticDummySource = new object[] { new object() };

        public CheckedTreeView()
        {
            InitializeComponent();
        }

        #region プロパティ

        /// <summary>
        /// チェックボタンにバインドさせるプロパティのパス
        /// </summary>
        public string CheckValuePath { get; set; }

        #endregion

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CheckedTreeViewItem(CheckValuePath, this);
        }

        /// <summary>
        /// イベント登録
        /// </summary>
        public void SetEvents(CheckedTreeViewItem checkedTreeViewItem)
        {
            // Removing a handler before adding it stops it from being attached twice when the same
            // item is passed in again.
            checkedTreeViewItem.DataContextChanged -= TreeViewItem_DataContextChanged;
            checkedTreeViewItem.DataContextChanged += TreeViewItem_DataContextChanged;

            checkedTreeViewItem.Expanded -= TreeViewItem_Expanded;
            checkedTreeViewItem.Expanded += TreeViewItem_Expanded;
        }

        /// <summary>
        /// DataContextが変更されたときに呼ばれます
        /// </summary>
        internal void TreeViewItem_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CheckedTreeViewItem treeViewItem = (CheckedTreeViewItem)sender;

            // An item that is already expanded will not raise Expanded again, so its children are
            // loaded here directly.
            if (treeViewItem.IsExpanded)
            {
                LoadItemsSource(treeViewItem, e.NewValue);
            }
            else
            {
                treeViewItem.ItemsSource = CheckChildren(e.NewValue) ? StaticDummySource : null;
            }
        }

        public event EventHandler<CheckChildrenEventArgs> CheckChildrenEvent;

        #region TreeViewの上下矢印表示制御

        /// <summary>
        /// 子要素をチェックするかどうかを取得する
        /// </summary>
        /// <param name="item">データアイテム</param>
        /// <returns>子要素あり(true) or 子要素なし(false)</returns>
        protected bool CheckChildren(object item)
        {
            var e = new CheckChildrenEventArgs { Item = item };

            // With no subscriber, HasChild stays false and the item shows no expander.
            this.CheckChildrenEvent?.Invoke(this, e);

            return e.HasChild;
        }

        #endregion

        /// <summary>
        /// アイテムが展開されたときに呼ばれます
        /// </summary>
        private void TreeViewItem_Expanded(object sender, RoutedEventArgs e)
        {
            // Expanded is a routed event that bubbles from nested items to each ancestor's handler;
            // only the item that was itself expanded loads its children.
            TreeViewItem treeViewItem = (TreeViewItem)sender;

            if (treeViewItem.IsExpanded && ReferenceEquals(e.OriginalSource, treeViewItem))
            {
                LoadItemsSource(treeViewItem, treeViewItem.DataContext);
            }
        }

        /// <summary>
        /// ItemsSourceを読み込みます
        /// </summary>
        private void LoadItemsSource(TreeViewItem treeViewItem, object dataContext)
        {
            ChildDataLoadEventArgs e = new ChildDataLoadEventArgs(dataContext);

            this.RaiseChildDataLoad(e);

            // If no handler sets IsLoaded, the item keeps its current source, for example the
            // placeholder.
            if (e.IsLoaded)
            {
                treeViewItem.ItemsSource = e.ItemsSource;
            }
        }

        public event EventHandler<ChildDataLoadEventArgs> ChildDataLoad;

        private void RaiseChildDataLoad(ChildDataLoadEventArgs args)
        {
            this.ChildDataLoad?.Invoke(this, args);
        }

        /// <summary>
        /// キーダウンイベントハンドラ
        /// </summary>
        private void CheckedTreeView_OnKeyDown(object sender, KeyEventArgs e)
        {
            var original = e.OriginalSource as CheckedTreeViewItem;
            // チェックを操作する
            if (e.Key == Key.Space && original != null)
            {
                // Null (indeterminate) and false both become true; only true becomes false.
                original.IsChecked = (original.IsChecked == true) ? false : true;
            }
        }

    }

    /// <summary>
    /// 子要素の存在チェックのイベント引数
    /// </summary>
    public class CheckChildrenEventArgs : EventArgs
    {
        #region プロパティ

        /// <summary>
        /// データアイテム
        /// </summary>
        public object Item { get; set; }

        /// <summary>
        /// データアイテムが子を持っているかどうか
        /// </summary>
        public bool HasChild { get; set; }

        #endregion
    }

    /// <summary>
    /// Carries the data item to handlers; a handler fills ItemsSource and sets IsLoaded so that
    /// LoadItemsSource applies it.
    /// </summary>
    public class ChildDataLoadEventArgs : EventArgs
    {

        #region ctor

        public ChildDataLoadEventArgs(object item)
        {
            this.Item = item;
        }

        #endregion

        #region プロパティ

        public object Item { get; set; }

        public IEnumerable ItemsSource { get; set; }

        public bool IsLoaded { get; set; }

        #endregion
    }
}
