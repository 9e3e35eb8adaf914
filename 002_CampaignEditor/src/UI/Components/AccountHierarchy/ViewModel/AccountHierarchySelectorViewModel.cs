/*
 * Builds and reloads the account, campaign and ad group selection tree for a tree view, and
 * reports which campaigns or ad groups the user picked. Changing SelectionTargetEntityType runs
 * Load(Initialize), which clears the filter and the count, creates fresh CampaignSelectionStores
 * and builds one expanded AccountNode. Depending on the target type, that account holds campaign
 * leaves, on-demand campaign nodes, or filtered campaigns with their matching ad groups.
 * SearchCommnad runs Load(Search), which keeps the existing stores so earlier selections survive
 * re-filtering. Nodes write their checkbox state into the per-campaign stores and send count
 * deltas to IncrementSelectedCount, and GetSelectedEntities later turns those stores into entity
 * keys.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;

    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Models.Dto;
    using CampaignEditor.Models.Messages.SponsoredSearch;
    using CampaignEditor.UI.Components.AccountHierarchy.Model;

    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.CommandWpf;

    /// <summary>
    /// キャンペーン、広告グループ選択ツリービューのViewModel
    /// </summary>
    internal sealed class AccountHierarchySelectorViewModel : ViewModelBase
    {
        /// <summary>アカウント・キャンペーン・広告グループの最大フィルタリング数</summary>
        private const int FilteringMax = 10000;

        /// <summary>フィルタリングにより取得件数が上限を超過した場合のメッセージ</summary>
        private static readonly string MessageOverLimit = Message.Content_Label_TreeOverSearchCount;

        /// <summary>階層ダミーノード</summary>
        private static readonly AccountHierarchySelectorViewModel.DummyNode[] EmptyNodes
            = new AccountHierarchySelectorViewModel.DummyNode[0];

        /// <summary>階層</summary>
        private IReadOnlyList<IEntityNode> _accounts;

        /// <summary>ターゲットエンティティの種別</summary>
        private SelectionTargetEntityType _selectionTargetEntityType;

        /// <summary>アカウントツリーに表示する通知メッセージがあるかどうか</summary>
        private bool _hasNotification;

        /// <summary>アカウントツリーに表示する通知メッセージ</summary>
        private string _notificationMessage;

        /// <summary>アカウントツリーのフィルターテキスト</summary>
        private string _searchCondition;

        /// <summary>選択されているキャンペーン広告グループ数</summary>
        private int _selectedCount;

        /// <summary>
        /// <see cref="AccountHierarchySelectorViewModel"/> クラスの
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public AccountHierarchySelectorViewModel()
        {
            // The command always reloads with LoadType.Search, so pressing search never discards
            // the selection stores built by an earlier reset.
            SearchCommnad = new RelayCommand(() => Load(LoadType.Search));
            // Starting both at the empty string makes them equal, so a search issued before any
            // text is typed returns early in Load.
            FilteredCondition = SearchCondition = string.Empty;
            // This goes through the property setter. If the field already holds Unknown, the
            // setter returns without loading; otherwise Load(Initialize) runs and, for Unknown,
            // leaves an empty tree with no stores.
            SelectionTargetEntityType = SelectionTargetEntityType.Unknown;
        }

        /// <summary>
        /// ターゲットエンティティの種別
        /// </summary>
        public SelectionTargetEntityType SelectionTargetEntityType
        {
            get
            {
                return _selectionTargetEntityType;
            }

            set
            {
                // Re-assigning the current type is a no-op, so it neither rebuilds the tree nor
                // wipes the user's selections.
                if (_selectionTargetEntityType == value)
                {
                    return;
                }

                Set(ref _selectionTargetEntityType, value);

                // In the designer the value is stored but no entities are loaded.
                if (IsInDesignMode)
                {
                    return;
                }

                // A new target type always starts from scratch: the Initialize load resets the
                // filter text, the selected count and the selection stores.
                Load(LoadType.Initialize);
            }
        }

        /// <summary>
        /// SysIDに紐づた状態モデルコレクションのコンテクスト
        /// </summary>
        private CampaignSelectionStores CampaignSelectionStores
        {
            get;
            set;
        }

        /// <summary>
        /// フィルターテキスト
        /// </summary>
        public string SearchCondition
        {
            get
            {
                return _searchCondition;
            }

            set
            {
                // Only records the text; the tree is not refiltered until SearchCommnad runs
                // Load(Search).
                Set(ref _searchCondition, value);
            }
        }

        /// <summary>
        /// 実際にフィルターとして適用されているテキスト
        /// </summary>
        /// <remarks>この値はツリービューをロードするごとに切り替わる。</remarks>
        private string FilteredCondition { get; set; }

        /// <summary>
        /// フィルターテキストが設定してされているかどうか
        /// </summary>
        /// <remarks>実際にフィルター適用されているテキストを参照しているため注意</remarks>
        private bool IsFiltered
        {
            get
            {
                // Reflects the last filter actually applied, so text that was typed but not yet
                // searched does not switch Load to the filtered ad group query.
                return !string.IsNullOrEmpty(FilteredCondition);
            }
        }

        /// <summary>
        /// 検索コマンド
        /// </summary>
        public ICommand SearchCommnad { get; }

        /// <summary>
        /// エンティティをツリービューで選択する処理
        /// </summary>
        /// <remarks>ツリービューコントロール上で選択する処理を移譲する。</remarks>
        public Func<SelectionTargetEntityType, long, bool> SelectNode
        {
            get;
            set;
        }

        /// <summary>
        /// ツリービュー上のアカウントの部分集合
        /// </summary>
        public IEnumerable<IEntityNode> Accounts
        {
            get
            {
                return _accounts;
            }

            set
            {
                // The sequence is copied into an array before storing, so later changes to the
                // source enumerable do not reach the bound tree; a null value throws here.
                Set(ref _accounts, value.ToArray());
            }
        }

        /// <summary>
        /// アカウントツリーに表示する通知メッセージがあるかどうか
        /// </summary>
        public bool HasNotification
        {
            get
            {
                return _hasNotification;
            }
            set
            {
                Set(ref _hasNotification, value);
            }
        }

        /// <summary>
        /// アカウントツリーに表示する通知メッセージ
        /// </summary>
        public string NotificationMessage
        {
            get
            {
                return _notificationMessage;
            }
            set
            {
                Set(ref _notificationMessage, value);
            }
        }

        /// <summary>
        /// 選択されているキャンペーン広告グループ数
        /// </summary>
        public int SelectedCount
        {
            get
            {
                return _selectedCount;
            }

            set
            {
                Set(ref _selectedCount, value);
            }
        }

        /// <summary>
        /// <see cref="SelectedCount"/> プロパティに増加分の値をセットします。
        /// </summary>
        /// <param name="increse">増加分の値</param>
        public void IncrementSelectedCount(int increse)
        {
            // Nodes report selection changes as signed deltas that arrive here through
            // AccountNode. For example, checking one selectable ad group adds 1 and unchecking it
            // adds -1.
            SelectedCount += increse;
        }

        /// <summary>
        /// 手動で選択した広告グループのキー情報を返します。
        /// </summary>
        /// <returns>手動選択した広告グループのキー情報</returns>
        public IEnumerable<HierarchicalEntityKey> GetSelectedEntities()
        {
            // Before the first load with a real target type, or after switching back to Unknown,
            // there are no stores and the sequence is empty.
            if (this.CampaignSelectionStores == null)
            {
                yield break;
            }

            // This is an iterator, so the stores are read, and the loader below is queried, only
            // when the caller enumerates the result.
            foreach (var store in this.CampaignSelectionStores)
            {
                // When HasAdGroupSelection is false, the store's own IsSelected flag decides, and
                // at most one Campaign key is produced for that store.
                if (store.HasAdGroupSelection == false)
                {
                    if (store.IsSelected == false)
                    {
                        continue;
                    }

                    yield return new HierarchicalEntityKey(HierarchicalEntityType.Campaign, store.Id);

                    continue;
                }

                // The store's own ids are used when ad groups are selected and none are
                // deselected, or when selected plus deselected equals ActiveChildrenCount. For
                // example, 3 selected and 2 deselected with ActiveChildrenCount 5 takes this
                // branch, while 2 and 1 against 5 does not.
                if ((store.SelectedAdGroupCount > 0 && store.DeselectedAdGroupCount == 0) ||
                    store.SelectedAdGroupCount + store.DeselectedAdGroupCount == store.ActiveChildrenCount)
                {
                    foreach (var id in store.GetSelectedAdGroupIds())
                    {
                        yield return new HierarchicalEntityKey(HierarchicalEntityType.AdGroup, id);
                    }

                    continue;
                }

                // 全選択ではなく、削除済みを含む
                foreach (var adGroup in EntityLoader.GetAdGroups(store.Id).Where(adGroup => store[adGroup.Id]))
                {
                    // In the remaining case the candidate list comes from EntityLoader.GetAdGroups
                    // rather than from the store, and the store's indexer decides which ids are
                    // kept.
                    yield return new HierarchicalEntityKey(HierarchicalEntityType.AdGroup, adGroup.Id);
                }
            }
        }

        /// <summary>
        /// キャンペーン情報読み込み。
        /// </summary>
        /// <param name="loadType">LoadTypeの指定</param>
        public void Load(LoadType loadType)
        {
            // Initialize and DummyReload both count as a reset; only Search keeps the current
            // stores.
            var initializeOrReload = loadType != LoadType.Search;
            if (initializeOrReload)
            {
                // 初期化はフィルター解除
                FilteredCondition = SearchCondition = string.Empty;
                // The count restarts at zero together with the new set of stores created below.
                SelectedCount = 0;

                // 対象未選択時は表示なし
                if (SelectionTargetEntityType == SelectionTargetEntityType.Unknown)
                {
                    SetNotificationMessage();
                    Accounts = EmptyNodes;
                    // With no target type the tree is emptied and the stores are dropped, so
                    // GetSelectedEntities yields nothing.
                    this.CampaignSelectionStores = null;

                    return;
                }

                // Each reset replaces the stores and discards every earlier selection; the switch
                // below then fills them per campaign.
                this.CampaignSelectionStores = new CampaignSelectionStores();
            }

            // Initialize and DummyReload skip this check even though both strings were just set
            // equal, so they always rebuild.
            if (loadType == LoadType.Search && this.FilteredCondition == this.SearchCondition)
            {
                // 検索内容が変わっていなければ、何もしない
                return;
            }

            // This is recorded before querying, so IsFiltered and LoadCampaignAndAdGroup see the
            // newly applied text.
            this.FilteredCondition = SearchCondition;

            IReadOnlyList<NodeBase> campaigns;
            switch (SelectionTargetEntityType)
            {
                // This is reached only by a Search while no target type is set, because a reset
                // returns earlier; the tree is left as it is.
                case SelectionTargetEntityType.Unknown:
                    SetNotificationMessage();
                    return;
                case SelectionTargetEntityType.Campaign:
                    SetNotificationMessage();
                    // Campaign mode filters campaigns by the applied text and makes each one a
                    // leaf. Its store is added with a child count of 1 only during a reset and is
                    // otherwise looked up, so a search reuses the stores from the last reset.
                    campaigns = EntityLoader.GetCampaigns(FilteredCondition)
                                            .Select(campaignEntity =>
                                                    {
                                                        if (initializeOrReload)
                                                        {
                                                            this.CampaignSelectionStores.Add(campaignEntity.Id, 1);
                                                        }

                                                        return new CampaignLeafNode(this.CampaignSelectionStores[campaignEntity.Id],
                                                                                    campaignEntity);
                                                    })
                                            .ToArray();
                    break;
                case SelectionTargetEntityType.AllAdGroup:
                case SelectionTargetEntityType.StandardCampaignAdGroup:
                case SelectionTargetEntityType.MobileAppCampaignAdGroup:
                case SelectionTargetEntityType.DasCampaignAdGroup:
                    // The filtered ad group query runs only once a non-empty filter has been
                    // applied, which happens only through Search because every reset clears the
                    // filter. Its campaign ids are therefore looked up, not added, in the stores
                    // built during the last reset.
                    if (IsFiltered)
                    {
                        bool isOverLimit;
                        campaigns = this.LoadCampaignAndAdGroup(out isOverLimit);
                        // An empty message hides the notification, so the over-limit text shows
                        // only while the last filtered load went past FilteringMax.
                        SetNotificationMessage(isOverLimit ? MessageOverLimit : string.Empty);
                        break;
                    }

                    SetNotificationMessage();
                    // Without a filter, campaigns are loaded by the campaign type for the target
                    // and their ad groups are not built here. On a reset, each store is created
                    // with the campaign's ActiveChildrenCount.
                    campaigns = EntityLoader.GetCampaigns(GetCampaignType(SelectionTargetEntityType))
                                            .Select(campaignEntity =>
                                                    {
                                                        if (initializeOrReload)
                                                        {
                                                            this.CampaignSelectionStores.Add(
                                                                campaignEntity.Id,
                                                                campaignEntity.ActiveChildrenCount);
                                                        }

                                                        return new OnDemandLoadingCampaignNode(
                                                            this.CampaignSelectionStores[campaignEntity.Id],
                                                            campaignEntity.Id,
                                                            campaignEntity.Name,
                                                            campaignEntity.Shape != 2,
                                                            campaignEntity.ChildrenCount > 0,
                                                            campaignEntity.Shape != 2
                                                                ? campaignEntity.ActiveChildrenCount
                                                                : 0);
                                                    })
                                            .ToArray<NodeBase>();
                    break;
                default:
                    // Any enum value not listed here is rejected before the tree is replaced.
                    throw new ArgumentOutOfRangeException();
            }

            var account = EntityLoader.GetAccount();
            // The tree always has exactly one expanded account root. It is built after the
            // campaigns so that the account's state can be derived from them.
            Accounts = new AccountNode[] { new AccountNode(this, account, campaigns) { IsExpanded = true } };

            // Only an Initialize load selects the node passed in by the main screen; DummyReload
            // and Search rebuild without selecting it.
            if (loadType == LoadType.Initialize)
            {
                SelectNodeSelectedByMain();
            }
        }

        /// <summary>
        /// 画面遷移パラメータで指定されているノードを選択する
        /// </summary>
        private void SelectNodeSelectedByMain()
        {
            // An id of 0 means nothing was passed in, and nothing is selected.
            var campaignId = ApplicationService.Editor.GetCampaignIdSelectedByMain();
            if (campaignId == 0)
            {
                return;
            }

            var adGroupId = ApplicationService.Editor.GetAdGroupIdSelectedByMain();
            // With a campaign but no ad group, the campaign node is selected through the
            // SelectNode delegate supplied by the tree view.
            if (adGroupId == 0)
            {
                SelectNode(SelectionTargetEntityType.Campaign, campaignId);
                return;
            }

            // An ad group id takes precedence over its campaign and is always passed with
            // AllAdGroup, whatever the current target type is.
            SelectNode(SelectionTargetEntityType.AllAdGroup, adGroupId);
        }

        /// <summary>
        /// <paramref name="selectionTargetEntityType"/> に対応するキャンペーン種別を返します。
        /// </summary>
        /// <param name="selectionTargetEntityType">ターゲットエンティティの種別</param>
        /// <returns>対応するキャンペーン種別</returns>
        /// <exception cref="ArgumentOutOfRangeException">異常なキャンペーン種別</exception>
        private static CampaignType? GetCampaignType(SelectionTargetEntityType selectionTargetEntityType)
        {
            // Both the unfiltered campaign query in Load and the filtered query in
            // LoadCampaignAndAdGroup use this mapping, so they apply the same campaign type
            // restriction for a given target.
            switch (selectionTargetEntityType)
            {
                case SelectionTargetEntityType.Unknown:
                case SelectionTargetEntityType.Campaign:
                case SelectionTargetEntityType.AllAdGroup: return null;
                case SelectionTargetEntityType.StandardCampaignAdGroup: return CampaignType.Standard;
                case SelectionTargetEntityType.MobileAppCampaignAdGroup: return CampaignType.MobileApp;
                case SelectionTargetEntityType.DasCampaignAdGroup: return CampaignType.Das;
                default:
                    throw new ArgumentOutOfRangeException(nameof(selectionTargetEntityType),
                                                          selectionTargetEntityType,
                                                          null);
            }
        }

        /// <summary>
        /// 通知メッセージを設定します。
        /// </summary>
        /// <param name="message">通知メッセージ</param>
        private void SetNotificationMessage(string message = null)
        {
            // Null, empty and whitespace-only messages all clear the notification, which leaves
            // NotificationMessage as an empty string rather than null.
            if (string.IsNullOrWhiteSpace(message))
            {
                HasNotification = false;
                NotificationMessage = string.Empty;

                return;
            }

            HasNotification = true;
            NotificationMessage = message;
        }

        /// <summary>
        /// キャンペーン、広告グループのキーワード検索を行い、取得したノードを返します
        /// 対象が広告グループの場合は属するキャンペーンが紐づきます
        /// </summary>
        /// <param name="isOverLimit">
        /// 取得件数が最大値を超過した場合に <c>true</c> を返します。
        /// </param>
        /// <returns>キャンペーン情報</returns>
        private List<FilteredCampaignNode> LoadCampaignAndAdGroup(out bool isOverLimit)
        {
            // Rows are grouped by comparing each row's campaign id with the previous row's, so all
            // rows of one campaign must arrive next to each other to end up in one node.
            CampaignAndAdGroup lastCampaignAndAdGroup = null;
            var filteredCampaigns = new List<FilteredCampaignNode>();
            List<AdGroupNode> adgroups = null;
            var adGroupCount = 0;
            var type = GetCampaignType(SelectionTargetEntityType);

            // The limit argument 10001 is FilteringMax plus one.
            foreach (var campaignAndAdGroup in EntityLoader.GetCampaiginAndAdGroups(type, this.FilteredCondition, 10001))
            {
                // A change of campaign id closes the previous campaign: its node is added with the
                // ad groups collected so far, and a new list is started.
                if (lastCampaignAndAdGroup == null || lastCampaignAndAdGroup.CampaignId != campaignAndAdGroup.CampaignId)
                {
                    if (lastCampaignAndAdGroup != null)
                    {
                        filteredCampaigns.Add(new FilteredCampaignNode(
                            this.CampaignSelectionStores[lastCampaignAndAdGroup.CampaignId],
                            lastCampaignAndAdGroup.CampaignId,
                            lastCampaignAndAdGroup.CampaignName,
                            adgroups));
                    }

                    lastCampaignAndAdGroup = campaignAndAdGroup;
                    adgroups = new List<AdGroupNode>();
                }

                // A row without an ad group id still creates its campaign node, so a matched
                // campaign with no ad groups appears with an empty child list. For example, rows
                // (C1,A1), (C1,A2), (C2,none) give C1 with two ad groups and C2 with none.
                if (campaignAndAdGroup.AdGroupId != null)
                {
                    adGroupCount += 1;
                    // The 10001st ad group stops the scan without being added. Counting stops
                    // there, so the count can exceed FilteringMax by one at most.
                    if (adGroupCount > FilteringMax)
                    {
                        break;
                    }

                    adgroups.Add(new AdGroupNode(
                        campaignAndAdGroup.AdGroupId.Value,
                        campaignAndAdGroup.AdGroupName,
                        campaignAndAdGroup.AdGroupShape != 2));
                }
            }

            // When the loop ends or breaks, the campaign still being built has not been added yet,
            // so it is added here, including one cut short by the limit.
            if (lastCampaignAndAdGroup != null)
            {
                filteredCampaigns.Add(new FilteredCampaignNode(
                    this.CampaignSelectionStores[lastCampaignAndAdGroup.CampaignId],
                    lastCampaignAndAdGroup.CampaignId,
                    lastCampaignAndAdGroup.CampaignName,
                    adgroups));
            }

            // This is true only when the break above was taken, because that is the only point
            // where the counter passes FilteringMax.
            isOverLimit = adGroupCount > FilteringMax;

            return filteredCampaigns;
        }

        /// <summary>
        /// エンティティツリーのノード階層の抽象クラス。
        /// </summary>
        private abstract class DummyNode : IEntityNode
        {
            /// <summary>
            /// エンティティを特定できるユニークキー。
            /// </summary>
            public abstract long Id { get; }

            /// <summary>
            /// 表示名称。
            /// </summary>
            public abstract string Name { get; }

            /// <summary>
            /// 有効活性状態かどうか。
            /// </summary>
            public abstract bool IsActive { get; }

            /// <summary>
            /// 選択可能かどうか
            /// </summary>
            public abstract bool IsSelectable { get; }

            /// <summary>
            /// ツリービューのノードが展開されているかどうか。
            /// </summary>
            /// <value>true:ツリービューのノードが展開されている場合、false:ツリービューのノードが展開されていない場合</value>
            public abstract bool IsExpanded { get; set; }

            /// <summary>
            /// ノードの親状態と自身の子供状態から自身の状態を取得/設定する
            /// </summary>
            public abstract SelectedState SelectedState { get; set; }

            /// <summary>
            /// 配下のノード
            /// </summary>
            public abstract IEnumerable<NodeBase> Children { get; set; }
        }

        /// <summary>
        /// 読み込みタイプの定数
        /// </summary>
        public enum LoadType
        {
            /// <summary>
            /// Resets the filter, count and stores, then selects the node passed in from the main
            /// screen.
            /// </summary>
            Initialize,

            /// <summary>
            /// Applies SearchCondition while keeping the existing stores, and does nothing if the
            /// text equals the last applied filter.
            /// </summary>
            Search,

            /// <summary>
            /// Resets like Initialize but skips selecting the main screen's node.
            /// </summary>
            DummyReload
        }
    }
}
