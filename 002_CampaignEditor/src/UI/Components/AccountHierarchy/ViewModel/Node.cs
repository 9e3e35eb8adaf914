/*
 * Base for nodes that have children, such as campaigns with ad groups. It owns the child list and
 * links each child back through Parent so that selection changes can climb the tree. Its
 * ActiveChildrenCount is fixed and either passed in or summed from the children, and the counting
 * itself is left to the leaves.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// 広告グループ階層で最下層以外を扱うのでエンティティの抽象ノード
    /// </summary>
    internal abstract class Node : NodeBase
    {
        /// <summary>配下の情報</summary>
        private IReadOnlyList<NodeBase> _children;

        /// <summary>
        /// <see cref="Node" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id"><see cref="NodeBase.Id" /> プロパティを初期化する値</param>
        /// <param name="name"><see cref="NodeBase.Name" /> プロパティを初期化する値</param>
        /// <param name="isSelectable">選択可否フラグ</param>
        /// <param name="activeChildrenCount">配下の活性状態のノード数</param>
        /// <param name="selectedState">選択状態</param>
        protected Node(
            long id,
            string name,
            bool isSelectable,
            int activeChildrenCount,
            SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, selectedState)
        {
            // This constructor takes the count as given and does not set Children, so Children
            // stays null until assigned; NodeBase's IsExpanded treats null as having no children.
            ActiveChildrenCount = activeChildrenCount;
        }

        /// <summary>
        /// <see cref="Node" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">エンティティを特定できるユニークキー</param>
        /// <param name="name">表示名称</param>
        /// <param name="isSelectable">選択可否</param>
        /// <param name="children">配下を含む自身のエンティティ情報</param>
        /// <param name="selectedState">自身の選択状態</param>
        protected Node(long id, string name, bool isSelectable, IEnumerable<NodeBase> children, SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, selectedState)
        {
            // Children is assigned first so that the parent links exist and the sum below can run
            // over the children.
            Children = children;
            // The sum goes through each child's own count. For example, two selectable ad groups
            // and one non-selectable one give 2.
            ActiveChildrenCount = Children.Sum(child => child.ActiveChildrenCount);
        }

        /// <summary>
        /// 子（子孫）ノード数
        /// </summary>
        public sealed override int ActiveChildrenCount { get; }

        /// <summary>
        /// ノードの直下に紐づく配下のエンティティ
        /// </summary>
        /// <value>ノードの直下に紐づく配下のコレクション</value>
        public sealed override IEnumerable<NodeBase> Children
        {
            get
            {
                return this._children;
            }

            set
            {
                if (value == null)
                {
                    // Null becomes an empty list, so Children never returns null once it has been
                    // set.
                    value = Empty;
                }
                // The sequence is copied to an array; when Set reports no change, the parent links
                // are left as they are.
                if (!Set(ref _children, value.ToArray()))
                {
                    return;
                }

                foreach (var child in _children)
                {
                    // SetParentSelectedState and IncrementSelectedCount follow this link upward.
                    child.Parent = this;
                }
            }
        }

        /// <summary>
        /// 選択数は配下のノードで更新するため何もしません。
        /// </summary>
        protected override void UpdateSelectedCount() {}

        /// <summary>
        /// 空の配下ノード
        /// </summary>
        protected static readonly IEnumerable<NodeBase> Empty = new NodeBase[0];
    }
}
