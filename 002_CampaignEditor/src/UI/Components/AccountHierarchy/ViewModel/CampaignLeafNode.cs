/*
 * Represents a campaign as a checkable leaf when campaigns are the target. Its checkbox is backed
 * by the campaign's CampaignSelectionStore, so a rebuilt tree shows earlier choices.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Diagnostics.CodeAnalysis;

    using CampaignEditor.Models.Dto;

    /// <summary>
    /// キャンペーン選択ツリー上でのキャンペーンノードのデータバインド情報。
    /// </summary>
    internal sealed class CampaignLeafNode : LeafNode, IEntityNode, ISelectionStore
    {
        /// <summary>
        /// <see cref="CampaignLeafNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="store">状態モデル</param>
        /// <param name="campaignEntity">キャンペーン情報</param>
        [SuppressMessage(
            "Microsoft.Usage",
            "CA2214:DoNotCallOverridableMethodsInConstructors",
            Justification = "UpdateSelectedCount()はオーバーライドされていないので呼び出しは不変です。")]
        public CampaignLeafNode(CampaignSelectionStore store, HierarchicalEntity campaignEntity)
            : base(campaignEntity.Id,
                   campaignEntity.Name,
                   campaignEntity.Shape != 2, SelectedState.Unselected)
        {
            // The store is assigned before the state is read from it and before any state change
            // can call RegisterSelectedState.
            this.Store = store;
            this.IsActive = campaignEntity.Shape != 2;
            // The state is restored silently from the store, so rebuilding after a search keeps
            // the checkbox without counting it again.
            this.SetSelectedStateSilently(this.Store.IsSelected ? SelectedState.Selected : SelectedState.Unselected);
        }

        /// <summary>
        /// 状態モデル
        /// </summary>
        private CampaignSelectionStore Store { get; }

        /// <summary>
        /// 有効活性状態かどうか
        /// </summary>
        public bool IsActive { get; }

        /// <summary>
        /// 配下ノードの選択状態を状態モデルに登録します。
        /// </summary>
        /// <param name="node">自身のキャンペーン配下の広告グループノード</param>
        public void Register(NodeBase node)
        {
            // Writes a child's checked flag into the store under the child's id; any state other
            // than Selected is stored as false.
            this.Store[node.Id] = node.SelectedState == SelectedState.Selected;
        }

        /// <summary>
        /// 自身の選択状態を状態モデルに登録します。
        /// </summary>
        protected override void RegisterSelectedState()
        {
            // Runs after each real state change, so the store's IsSelected, which
            // GetSelectedEntities reads, matches the checkbox.
            this.Store.IsSelected = this.SelectedState == SelectedState.Selected;
        }
    }
}
