/*
 * Root node of the selection tree: it places the account entity above the campaign nodes and
 * forwards selection count changes to the owning view model.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Collections.Generic;

    using CampaignEditor.Models.Dto;

    /// <summary>
    /// キャンペーン、広告グループ選択ツリー上でのアカウントノード
    /// </summary>
    internal sealed class AccountNode : RootNode, IEntityNode
    {
        /// <summary>
        /// <see cref="AccountNode" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="viewModel">親ViewModel</param>
        /// <param name="accountEntity">アカウント情報</param>
        /// <param name="campaigns">キャンペーン配列</param>
        public AccountNode(
            AccountHierarchySelectorViewModel viewModel,
            HierarchicalEntity accountEntity,
            IEnumerable<NodeBase> campaigns)
            : base(accountEntity.Id,
                   accountEntity.Name,
                   true,
                   campaigns,
                   SelectedState.Unselected)
        {
            // The view model must be set here because count deltas from the children reach it
            // through IncrementSelectedCount.
            this.ViewModel = viewModel;
            // The account's state is derived from its selectable campaigns and set silently, so
            // building the tree neither raises a notification nor changes SelectedCount.
            this.SetSelectedStateSilently(GetParentSelectedState(this.Children));
        }

        /// <summary>
        /// 親ViewModel
        /// </summary>
        private AccountHierarchySelectorViewModel ViewModel { get; }

        /// <summary>
        /// 有効活性状態かどうか。
        /// </summary>
        /// <returns>
        /// アカウントは常に <c>true</c>
        /// </returns>
        public bool IsActive => true;

        /// <summary>
        /// 選択された広告グループ数を増やします。
        /// </summary>
        /// <param name="increse">増加量</param>
        protected override void IncrementSelectedCount(int increse)
        {
            // This ends the upward chain. Each node's delta travels through Parent until it
            // reaches the account, which hands it to the view model instead of calling a parent.
            this.ViewModel.IncrementSelectedCount(increse);
        }

        /// <summary>
        /// アカウントは選択状態を登録しません。
        /// </summary>
        protected override void RegisterSelectedState() {}
    }

}
