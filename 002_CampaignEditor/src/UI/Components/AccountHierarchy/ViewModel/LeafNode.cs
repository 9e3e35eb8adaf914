/*
 * Base for nodes without children, namely campaign leaves and ad groups. A selectable leaf counts
 * as one item. Leaves are where the selected count actually changes, by pushing a signed delta up
 * the Parent chain.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// 選択ツリー上でのキャンペーンまたは広告グループノードの抽象クラス
    /// </summary>
    internal abstract class LeafNode : NodeBase
    {
        /// <summary>
        /// <see cref="LeafNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id"><see cref="NodeBase.Id" /> プロパティを初期化する値</param>
        /// <param name="name"><see cref="NodeBase.Name" /> プロパティを初期化する値</param>
        /// <param name="isSelectable">選択可否フラグ</param>
        /// <param name="selectedState"><see cref="NodeBase.SelectedState" /> プロパティを初期化する選択状態</param>
        protected LeafNode(
            long id,
            string name,
            bool isSelectable,
            SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, selectedState)
        {
        }

        /// <summary>
        /// 選択可能な場合は自身を1件として数える
        /// </summary>
        public sealed override int ActiveChildrenCount
        {
            get
            {
                // A non-selectable leaf counts as 0, so it adds nothing to its parents'
                // ActiveChildrenCount sums or to the selected count.
                if (!IsSelectable)
                {
                    return 0;
                }

                return 1;
            }
        }

        /// <summary>
        /// 最下層ノードのため配下なし
        /// </summary>
        public sealed override IEnumerable<NodeBase> Children
        {
            // Returns a shared empty array, so code that enumerates Children, and the expansion
            // check in NodeBase, need no null test.
            get { return Empty; }
            // Leaves cannot be given children.
            set { throw new System.NotSupportedException();}
        }

        /// <summary>
        /// 配下がないため何もしません。
        /// </summary>
        protected sealed override void SetChildrenSelectedState() {}

        /// <summary>
        /// 選択状態に応じて選択数を増減します。
        /// </summary>
        protected override void UpdateSelectedCount()
        {
            // Selecting a selectable leaf adds 1, and any other new state subtracts 1; a
            // non-selectable leaf sends 0.
            IncrementSelectedCount(SelectedState == SelectedState.Selected ? ActiveChildrenCount : -ActiveChildrenCount);

        }

        /// <summary>
        /// 空の配下ノード
        /// </summary>
        private static readonly NodeBase[] Empty = new NodeBase[0];
    }
}
