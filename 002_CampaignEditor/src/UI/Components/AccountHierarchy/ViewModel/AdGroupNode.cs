namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using CampaignEditor.Models.Dto;

    /// <summary>
    /// キャンペーン、広告グループ選択ツリー上での広告グループ
    /// とのデータバインド情報。
    /// </summary>
    internal sealed class AdGroupNode : LeafNode, IEntityNode
    {
        /// <summary>
        /// <see cref="AdGroupNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">広告グループSysID</param>
        /// <param name="name">広告グループ名</param>
        /// <param name="isSelectable">選択可否フラグ</param>
        /// <param name="selectedState">選択状態</param>
        public AdGroupNode(
            long id,
            string name,
            bool isSelectable,
            SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, selectedState)
        {
            // Shape 2 ad groups are inactive and not selectable.
            IsActive = isSelectable;
        }

        /// <summary>
        /// <see cref="AdGroupNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="adGroupEntity">広告グループ情報</param>
        /// <param name="selectedState">選択状態</param>
        public AdGroupNode(HierarchicalEntity adGroupEntity, SelectedState selectedState = SelectedState.Unselected)
            : this(adGroupEntity.Id,
                adGroupEntity.Name,
                adGroupEntity.Shape != 2,
                selectedState)
        {
        }

        /// <summary>
        /// 有効活性状態かどうか。
        /// </summary>
        /// <returns>
        /// <c>true</c> 有効活性状態
        /// <c>false</c> 無効状態
        /// </returns>
        public bool IsActive { get; }

        /// <summary>
        /// 親ノードの状態モデルに自身の選択状態を登録します。
        /// </summary>
        protected override void RegisterSelectedState()
        {
            ((ISelectionStore)this.Parent).Register(this);
        }
    }

}
