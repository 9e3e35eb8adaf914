/*
 * Keeps the collection of constructed search conditions and notifies listeners when it changes.
 * Every change goes through ConstructedConditionListCollectionChanged, whether items are added or
 * removed in place or the whole collection is replaced. That method runs the registered refresh
 * actions and then hands the conditions whose status counts as searchable to the confirm command.
 * Switching the opened entity type rebinds saved enum, flag and numeric field conditions to the
 * same-named nodes of the ConditionNodeViewModel given at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using GalaSoft.MvvmLight;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 構築済み条件管理クラス
    /// </summary>
    internal class ConstructedConditionManagerViewModel : ViewModelBase
    {
        /// <summary>
        /// 有効検索条件判定用ステータス
        /// </summary>
        private static readonly HashSet<ConstructedCondition.SearchValuesStatus> DoExecuteSearchValuesStatus =
            new HashSet<ConstructedCondition.SearchValuesStatus> {ConstructedCondition.SearchValuesStatus.Normal, ConstructedCondition.SearchValuesStatus.PartiallyError};

        /// <summary>
        /// 構築済み項目コレクション更新時に実行するアクションリスト
        /// </summary>
        private List<Action> RefreshActionListForConstructedConditionList { get; } = new List<Action>();

        /// <summary>
        /// ノード
        /// </summary>
        private ConditionNodeViewModel Node { get; }

        /// <summary>
        /// 有効な検索条件のみの構築済み項目コレクション
        /// </summary>
        public ObservableCollection<ConstructedCondition> EffectiveSearchConstructedConditions
        {
            get
            {
                // Builds a new collection on every get from the conditions whose status for the
                // current entity type is Normal or PartiallyError. Edits to the returned
                // collection do not touch ConstructedConditionList.
                return
                    new ObservableCollection<ConstructedCondition>(
                        ConstructedConditionList.Where(x => DoExecuteSearchValuesStatus.Contains(x.GetSearchValuesStatus(OpenedLocalEntityType))));
            }
        }

        /// <summary>
        /// 構築済み項目コレクション
        /// </summary>
        public ObservableCollection<ConstructedCondition> ConstructedConditionList
        {
            get
            {
                return _constructedConditionList;
            }
            set
            {
                // MvvmLight's Set raises PropertyChanged only when the reference differs. The
                // refresh actions and the confirm command still run on every assignment.
                Set(ref _constructedConditionList, value);

                ConstructedConditionListCollectionChanged();
            }
        }
        private ObservableCollection<ConstructedCondition> _constructedConditionList;

        /// <summary>
        /// 構築済み条件表示文字列
        /// </summary>
        public string SaveText
        {
            get
            {
                return _saveText;
            }
            set
            {
                Set(ref _saveText, value);
            }
        }
        private string _saveText;

        /// <summary>
        /// オープンしているローカルエンティティタイプ
        /// </summary>
        public LocalEntityType OpenedLocalEntityType
        {
            get
            {
                return _openedLocalEntityType;
            }
            set
            {
                // After the new type is stored, the saved conditions are rebound. The loop relies
                // on ConstructedConditionList being non-null, which holds once the constructor has
                // run Initialize.
                Set(ref _openedLocalEntityType, value);

                //編集対象を別データに切り替えた場合保存済み条件中の参照を解決させる
                foreach (var condition in ConstructedConditionList)
                {
                    // Only enum fields, flag fields and Number-group fields are rebound, so a text
                    // Field condition is skipped. A condition with no node also falls through to
                    // continue: its null NodeType differs from both enum types, and the Field test
                    // is false.
                    if (condition.ConditionNode?.NodeType != NodeType.EnumField
                        && condition.ConditionNode?.NodeType != NodeType.FlagField
                        && !(condition.ConditionNode?.NodeType == NodeType.Field && condition.ConditionNode.SearchConditionGroupType == SearchConditionGroupType.Number))
                    {
                        continue;
                    }

                    // The lookup is by node name. If no node with that name is found, the
                    // condition keeps its existing node.
                    var refreshedNode = Node.GetConditionNodeByName(condition.ConditionNode.Name);

                    if (refreshedNode != null)
                    {
                        condition.ConditionNode = refreshedNode;
                    }
                }
            }
        }
        private LocalEntityType _openedLocalEntityType;

        /// <summary>
        /// 決定キー（及びダブルクリック）実行
        /// </summary>
        private ConfirmCommand ConfirmCommand { get; set; }

        /// <summary>
        /// 最近使用した検索項目追加時に実行するアクション
        /// </summary>
        internal Action<RecentHistoryNode> AddedRecentHistoryNode { get; set; }

        /// <summary>
        /// インスタンス化
        /// </summary>
        public ConstructedConditionManagerViewModel(ConditionNodeViewModel conditionNodeViewModel)
        {
            Node = conditionNodeViewModel;

            // 初期化
            Initialize();
        }

        /// <summary>
        /// 検索項目を集合に追加
        /// </summary>
        /// <param name="condition">追加項目</param>
        public void Add(ConstructedCondition condition)
        {
            // When no collection exists yet, Reset starts one with this condition and the method
            // returns early, so no recent-history node is raised on this path.
            if (ConstructedConditionList == null)
            {
                Reset(condition);

                return;
            }

            // A condition already in the list is ignored, so no duplicate is added and no history
            // entry is raised for it.
            if (ConstructedConditionList.Contains(condition))
            {
                return;
            }

            ConstructedConditionList.Add(condition);

            // AddedRecentHistoryNode is invoked without a null check, so it must be assigned
            // before the first new condition is added.
            AddedRecentHistoryNode(new RecentHistoryNode(condition, @"pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/recent_history_icon.png"));
        }

        /// <summary>
        /// 検索項目群を集合に追加
        /// </summary>
        /// <param name="conditions">追加項目群</param>
        public void Add(IEnumerable<ConstructedCondition> conditions)
        {
            // Materialising the sequence once lets it be walked for history and then unioned
            // without enumerating the source twice.
            var conditionArray = conditions as ConstructedCondition[] ?? conditions.ToArray();

            foreach (var condition in conditionArray)
            {
                // Unlike the single Add, this raises a history node for every condition passed in,
                // including ones already in the list.
                AddedRecentHistoryNode(new RecentHistoryNode(condition, @"pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/recent_history_icon.png"));
            }

            // Union keeps the existing order first and drops duplicates, so [A, B] plus [B, C]
            // becomes [A, B, C]. Replacing the collection runs the change handlers once, rather
            // than once per item.
            Reset(ConstructedConditionList.Union(conditionArray));
        }

        /// <summary>
        /// 検索項目を構築済み条件集合から削除
        /// </summary>
        /// <param name="item">削除項目</param>
        public void Remove(ConstructedCondition item)
        {
            // Removing through the observable collection raises CollectionChanged. That triggers
            // the refresh actions and the confirm command once for each item removed.
            if (ConstructedConditionList.Contains(item))
            {
                ConstructedConditionList.Remove(item);
            }
        }

        /// <summary>
        /// 検索項目群を構築済み条件集合から削除
        /// </summary>
        /// <param name="items">削除項目</param>
        public void Remove(IEnumerable<ConstructedCondition> items)
        {
            foreach (var item in items)
            {
                Remove(item);
            }
        }

        /// <summary>
        /// 全検索項目削除
        /// </summary>
        public void Remove()
        {
            // Empties the current collection in place instead of replacing it, so
            // ConstructedConditionList keeps the same instance.
            Initialize();
        }


        /// <summary>
        /// 構築済み条件が選択できる状態になった（＝決定ボタンが押下できるようになった）際に実行するコマンドセット
        /// </summary>
        /// <param name="confirmCommand">構築済み条件クリック実行コマンド</param>
        public void SetConfirmCommand(ConfirmCommand confirmCommand)
        {
            ConfirmCommand = confirmCommand;
        }

        /// <summary>
        /// 候補項目を削除し、新規に候補項目を追加
        /// </summary>
        /// <param name="condition">登録項目</param>
        public void Reset(ConstructedCondition condition)
        {
            Reset(new[] { condition });
        }

        /// <summary>
        /// 候補項目を削除し、新規に候補項目を追加
        /// </summary>
        /// <param name="conditions">登録項目群</param>
        public void Reset(IEnumerable<ConstructedCondition> conditions)
        {
            // Distinct drops repeated conditions, and assigning the property runs the change
            // handlers once for the whole set.
            ConstructedConditionList = new ObservableCollection<ConstructedCondition>(conditions.Distinct());

            // Subscribing after the assignment makes the new collection's later adds and removes
            // reach the handlers as well.
            ConstructedConditionList.CollectionChanged += ConstructedConditionListOnCollectionChanged;
        }

        /// <summary>
        /// 再追加
        /// </summary>
        /// <param name="condition">再追加条件項目</param>
        public void Update(ConstructedCondition condition)
        {
            // Removing and then adding moves an existing condition to the end of the list and
            // raises a history entry for it again.
            if (ConstructedConditionList.Contains(condition))
            {
                Remove(condition);
            }

            Add(condition);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            if (ConstructedConditionList == null)
            {
                ConstructedConditionList = new ObservableCollection<ConstructedCondition>();
            }
            else
            {
                // Clear runs while the handler is still attached, so the handlers fire for the
                // emptying. The handler is then detached and reattached below, which leaves
                // exactly one subscription.
                ConstructedConditionList.Clear();
                ConstructedConditionList.CollectionChanged -= ConstructedConditionListOnCollectionChanged;
            }

            ConstructedConditionList.CollectionChanged += ConstructedConditionListOnCollectionChanged;
        }

        /// <summary>
        /// 構築済み検索項目コレクションの変更時に実行する処理
        /// </summary>
        /// <param name="sender">検索項目コレクション</param>
        /// <param name="notifyCollectionChangedEventArgs"></param>
        private void ConstructedConditionListOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Raising the property change by name lets bindings on ConstructedConditionList
            // refresh even though the reference has not changed.
            RaisePropertyChanged("ConstructedConditionList");

            ConstructedConditionListCollectionChanged();
        }

        /// <summary>
        /// 構築済み項目コレクション変更時に実行する処理
        /// </summary>
        private void ConstructedConditionListCollectionChanged()
        {
            foreach (var action in RefreshActionListForConstructedConditionList)
            {
                action();
            }

            // The confirm command is optional. When it is set, it receives a freshly filtered
            // collection after every change.
            ConfirmCommand?.Execute(EffectiveSearchConstructedConditions);
        }

        /// <summary>
        /// 項目セット登録時に実行される処理登録
        /// </summary>
        /// <param name="action">セット登録時に実行する処理</param>
        internal void AddRefreshActionForConstructedConditionList(Action action)
        {
            RefreshActionListForConstructedConditionList.Add(action);
        }
    }
}
