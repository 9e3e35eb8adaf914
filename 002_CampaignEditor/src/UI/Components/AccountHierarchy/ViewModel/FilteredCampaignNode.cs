/*
 * Campaign node used for filtered results. Its children are the matching ad groups, it is
 * selectable when any of them is, and its own checkbox is derived from them rather than stored.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// フィルタリング結果として表示するキャンペーンノード
    /// </summary>
    internal sealed class FilteredCampaignNode : Node, ISelectionStore
    {
        /// <summary>
        /// <see cref="FilteredCampaignNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="store">状態モデル</param>
        /// <param name="id">キャンペーンSysID</param>
        /// <param name="name">キャンペーン名</param>
        /// <param name="adGroups">配下の広告グループノード</param>
        /// <param name="selectedState">選択状態</param>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA2214:DoNotCallOverridableMethodsInConstructors",
            Justification = "UpdateSelectedCount()はオーバーライドされていないので呼び出しは不変です。")]
        public FilteredCampaignNode(
            CampaignSelectionStore store,
            long id,
            string name,
            IReadOnlyList<AdGroupNode> adGroups,
            SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, adGroups.Any(adGroup => adGroup.IsSelectable), adGroups, selectedState)
        {
            // Assigned after the base constructor has attached the ad groups as children, and
            // before their states are read from it.
            this.Store = store;
            foreach (var child in this.Children)
            {
                // Each ad group's checkbox is restored from the store by id without notification
                // or counting, so re-filtering shows earlier choices.
                SetSelectedStateSilently(child, this.Store[child.Id] ? SelectedState.Selected : SelectedState.Unselected);
            }

            // The campaign's state follows from the restored ad groups. For example, one selected
            // and one unselected selectable ad group give PartiallySelected.
            this.SetSelectedStateSilently(GetParentSelectedState(this.Children));

            // This has no effect when no ad group matched, because NodeBase refuses to expand a
            // node without children.
            IsExpanded = true;
        }

        /// <summary>
        /// 状態モデル
        /// </summary>
        private CampaignSelectionStore Store { get; }

        /// <summary>
        /// 配下ノードの選択状態を状態モデルに登録します。
        /// </summary>
        /// <param name="node">自身の広告グループの配下のノード</param>
        public void Register(NodeBase node)
        {
            // Each AdGroupNode calls this after its state changes, reaching it by casting its
            // Parent to ISelectionStore, so the store holds a flag per ad group.
            this.Store[node.Id] = node.SelectedState == SelectedState.Selected;
        }

        /// <summary>
        /// キャンペーン自身の選択状態は登録しません。
        /// </summary>
        protected override void RegisterSelectedState() {}
    }
}
