/*
 * Keeps three sources of search-condition nodes: the entity condition tree, the saved conditions
 * and the recent history. Each is registered with a dictionary manager so that nodes can be found
 * by name, and the view model builds SortedConditions, the candidate list shown for the current
 * input. A refresh chooses between a grouped, sectioned layout and a flat list filtered by the
 * input text, depending on whether the input names a known node. Operator nodes are built once per
 * group type and cached. A static map from entity names to unique names is rebuilt each time the
 * base entities are set, and that map is shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CampaignEditor.Jobs;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    internal class ConditionNodeViewModel : ViewModelBase
    {
        private CancellationTokenSource _cts = new CancellationTokenSource();
        private JobManager filterJobManger;
        /// <summary>
        /// Holds the per-target node collections that GetConditionNodeByName searches. Every method
        /// that changes entities, saves or history registers the collection here again, so lookups
        /// see the change.
        /// </summary>
        private readonly ConditionNodeDictionaryManager _conditionNodeDictionaryManager = new ConditionNodeDictionaryManager();
        /// <summary>
        /// Only the synchronous RefreshSortedConditions records this value; the async variant
        /// leaves it unchanged.
        /// </summary>
        private string _lastInputPropertyName;
        private IConditionNode _lastTargetNode;
        private IList<IConditionNode> _entityConditions = new List<IConditionNode>();
        private IList<SaveNode> _saveNodes = new List<SaveNode>();
        private IList<RecentHistoryNode> _recentHistoryNodes = new List<RecentHistoryNode>();
        private IDictionary<SearchConditionGroupType, IList<OperatorNode>> _operatorNodesCache;
        private LocalEntityType _openedLocalEntityType;
        private RemoveHistoryCommand _removeHistoryCommand;
        private ObservableCollection<IConditionNode> _sortedConditions;

        public ConditionNodeViewModel()
        {
        }

        /// <summary>
        /// Returns the node the manager has under this name. If there is none and the name equals
        /// the all-field search label, it returns a new AllFieldNode, so that label always resolves
        /// to a node.
        /// </summary>
        public IConditionNode GetConditionNodeByName(string name)
        {
            var targetNode = _conditionNodeDictionaryManager.GetConditionNode(name);

            if (targetNode == null && name == Message.Content_Label_SearchAllFieldSearchText)
            {
                targetNode = new AllFieldNode();
            }

            return targetNode;
        }

        public IList<IConditionNode> EntityConditions
        {
            get { return _entityConditions; }
            set { Set(ref _entityConditions, value); }
        }

        internal IList<SaveNode> SaveNodes
        {
            get { return _saveNodes; }
            private set { Set(ref _saveNodes, value); }
        }

        public bool CanCreateSaveNode
        {
            // If SaveNodes is null, the lifted comparison null < 15 is false, so saving is
            // refused.
            get { return SaveNodes?.Count < 15; }
        }

        private IList<RecentHistoryNode> RecentHistoryNodes
        {
            get { return _recentHistoryNodes; }
            set { Set(ref _recentHistoryNodes, value); }
        }

        private IDictionary<SearchConditionGroupType, IList<OperatorNode>> OperatorNodesCache
        {
            get
            {
                // The dictionary is built on first access with one operator list per defined enum
                // value. Later lookups for any defined value therefore reuse the same list
                // instance.
                return _operatorNodesCache ??
                    (_operatorNodesCache =
                        Enum.GetValues(typeof(SearchConditionGroupType))
                            .OfType<SearchConditionGroupType>()
                            .ToDictionary(x => x, x => CreateOperatorNodeList(x)));
            }
        }

        public LocalEntityType OpenedLocalEntityType
        {
            get { return _openedLocalEntityType; }
            set
            {
                // The refresh runs with no input, which gives the grouped layout for the newly
                // opened entity. It happens before the manager is told about the new entity type.
                Set(ref _openedLocalEntityType, value);
                RefreshSortedConditions();
                _conditionNodeDictionaryManager.ChangeLocalEntityType(value, ConditionNodeDictionaryManager.TargetCondition.Entity, EntityConditions);
            }
        }

        public RemoveHistoryCommand RemoveHistoryCommand
        {
            get { return _removeHistoryCommand; }
            set { Set(ref _removeHistoryCommand, value); }
        }

        public ObservableCollection<IConditionNode> SortedConditions
        {
            get { return _sortedConditions; }
            set { Set(ref _sortedConditions, value); }
        }

        //####################################################################
        // Set方法
        //####################################################################
        /// <summary>
        /// 条件値の設定
        /// </summary>
        internal void SetBaseConditionsEntities(IEnumerable<GroupNode> values)
        {
            // A null argument becomes an empty collection. Registering the nodes and rebuilding
            // the static name map follow, so lookups and GetEntityUniqueName match the new tree.
            EntityConditions = new ObservableCollection<IConditionNode>(values ?? new List<GroupNode>());
            _conditionNodeDictionaryManager.SetConditionNodes(ConditionNodeDictionaryManager.TargetCondition.Entity, EntityConditions);
            SetLocalEntityTypeToEntityUniqueNameDic();
        }

        /// <summary>
        /// 保存項目の設定
        /// </summary>
        internal void SetSaveNodeList(Dictionary<string, IEnumerable<ConstructedCondition>> values)
        {
            // Each entry becomes a SaveNode whose name is the key, holding that key's conditions
            // and a fixed pack URI icon. A null dictionary passes null on, and the other overload
            // turns that into an empty list.
            SetSaveNodeList(values?.Select(x => new SaveNode(x.Key, x.Value, "pack://application:,,,/CampaignEditor.UI.Controls;component/Resources/save_icon.png")).ToList());
        }

        /// <summary>
        /// 保存項目の設定
        /// </summary>
        internal void SetSaveNodeList(IEnumerable<SaveNode> values)
        {
            if (values != null)
            {
                foreach (var v in values)
                {
                    // Access is called on every incoming node before the collection is stored.
                    v.Access();
                }
            }

            SaveNodes = new ObservableCollection<SaveNode>(values ?? new List<SaveNode>());
            _conditionNodeDictionaryManager.SetConditionNodes(ConditionNodeDictionaryManager.TargetCondition.Save, SaveNodes);
        }

        /// <summary>
        /// 保存項目の値削除
        /// </summary>
        internal void RemoveSaveNodeList(SaveNode value)
        {
            // A null value is ignored. Otherwise the node is removed and the remaining saves are
            // registered again.
            if (value == null) return;

            SaveNodes.Remove(value);
            _conditionNodeDictionaryManager.SetConditionNodes(ConditionNodeDictionaryManager.TargetCondition.Save, SaveNodes);
        }

        /// <summary>
        /// 履歴項目の値追加
        /// </summary>
        internal void AddRecentHistoryNodeList(RecentHistoryNode value)
        {
            // The loop walks backwards, so removing an entry does not shift the indices still to
            // be visited. Every existing entry with the same name is dropped, which keeps names
            // unique in the history.
            for (var i = RecentHistoryNodes.Count - 1; i >= 0; i--)
            {
                var x = RecentHistoryNodes[i];
                if (x.Name != value.Name) continue;

                // 再度追加する場合は削除しておく
                RemoveRecentHistoryNodeList(x);
            }

            // The new node goes to the end, so index 0 is the oldest entry. At most one node is
            // added per call, so removing a single entry brings the count back to KeepCount.
            RecentHistoryNodes.Add(value);
            if (RecentHistoryNodes.Count > RecentHistoryNode.KeepCount)
            {
                RecentHistoryNodes.RemoveAt(0);
            }
            _conditionNodeDictionaryManager.SetConditionNodes(ConditionNodeDictionaryManager.TargetCondition.RecentHistory, RecentHistoryNodes);
        }
        
        /// <summary>
        /// 履歴項目の値削除
        /// </summary>
        internal void RemoveRecentHistoryNodeList(RecentHistoryNode value)
        {
            RecentHistoryNodes.Remove(value);
            _conditionNodeDictionaryManager.SetConditionNodes(ConditionNodeDictionaryManager.TargetCondition.RecentHistory, RecentHistoryNodes);
        }

        //####################################################################
        // 取得メソッド
        //####################################################################
        /// <summary>
        /// 比較演算子ノードリストの取得
        /// </summary>
        internal IList<OperatorNode> GetOperatorNodes(SearchConditionGroupType? conditionGroupType)
        {
            // A null group type yields a fresh empty list. Otherwise the cached list instance is
            // returned, and the same instance is shared by all callers.
            return conditionGroupType == null ? new List<OperatorNode>() : OperatorNodesCache[conditionGroupType.Value];
        }

        private static IList<OperatorNode> CreateOperatorNodeList(SearchConditionGroupType? conditionGroupType)
        {
            if (conditionGroupType == null) return new List<OperatorNode>();
            // Each key of the group type's display collection becomes one OperatorNode tagged with
            // that group type.
            return CampaignEditor.UI.Components.ConditionConstruction.Common.EnumExtension.GetDisplayCollection(conditionGroupType).Keys.Select(x => new OperatorNode(x, conditionGroupType)).ToList();
        }

        public void RefreshSortedConditions(string inputPropertyName = null, bool inputOperator = false)
        {
            RefreshSortedConditions2(inputPropertyName, inputOperator);

            _lastInputPropertyName = inputPropertyName;
        }

        public Task RefreshSortedConditionsAsync(string inputPropertyName = null, bool inputOperator = false)
        {
            // Runs the same layout logic on the thread pool. It does not update
            // _lastInputPropertyName.
            return Task.Run(() => RefreshSortedConditions2(inputPropertyName, inputOperator));
        }

        /// <summary>
        /// Decision table: input that matches no node gives the grouped layout when the input is
        /// blank and the flat filtered list otherwise, without operators. Input that names a node
        /// gives the grouped layout when inputOperator is true and the flat list filtered by that
        /// name when it is false. In both cases operators are added only if the node's
        /// IsNecessaryOperator is set.
        /// </summary>
        private void RefreshSortedConditions2(string inputPropertyName, bool inputOperator)
        {
            var targetNode = GetConditionNodeByName(inputPropertyName);
            var conditionGroupType = targetNode?.SearchConditionGroupType;

            if (targetNode == null)
            {
                if (string.IsNullOrWhiteSpace(inputPropertyName))
                {
                    SetSortedConditions(null, false, null);
                }
                else
                {
                    SetSortedConditionsFlat(inputPropertyName, false, null);
                }
            }
            else
            {
                var isNecessaryOperator = IsNecessaryOperator(targetNode);

                if (inputOperator)
                {
                    SetSortedConditions(null, isNecessaryOperator, conditionGroupType);
                }
                else
                {
                    SetSortedConditionsFlat(inputPropertyName, isNecessaryOperator, targetNode.SearchConditionGroupType);
                }
            }
        }

        private bool IsNecessaryOperator(IConditionNode targetNode)
        {
            return targetNode.IsNecessaryOperator;
        }
        
        private void SetSortedConditionsOperatorOnly(SearchConditionGroupType? conditionGroupType)
        {
            SortedConditions = new ObservableCollection<IConditionNode>(GetOperatorNodes(conditionGroupType));
        }

        /// <summary>
        /// Builds the flat list in this order: an all-field node captioned with the input, optional
        /// operators, up to three recent history nodes, matching saves, the opened entity's fields,
        /// and matching children of non-entity groups. After a blank separator come matching fields
        /// of the other entities. Union drops entries that compare equal.
        /// </summary>
        private void SetSortedConditionsFlat(string inputPropertyName, bool addOperatorNodes, SearchConditionGroupType? conditionGroupType)
        {
            var recentHistoryNodes = GetRecentHistoryNodes(inputPropertyName);
            var saveNodes = GetSaveNodes(inputPropertyName);
            var openedEntityNodes = GetOpenedEntityNodes(inputPropertyName).ToList();
            var includedOtherGroupNodes = GetFlatOtherGroupNodes(inputPropertyName);
            var closedFieldNodes = GetFlatClosedFieldNodes(inputPropertyName).ToArray();

            // The caption is produced by formatting the input text into the all-field label, so
            // the first entry offers a search across all fields for what was typed.
            IEnumerable<IConditionNode> allFieldNode = new List<IConditionNode> { new AllFieldNode(string.Format(Message.Content_Label_SearchAllFieldNodeCustomName, inputPropertyName)) };
            IEnumerable<IConditionNode> operatorNodes = new List<OperatorNode>();
            var blankNode = new[] { new BlankNode(Message.Content_Label_SearchBlankNodeCustomName) }.Select(x => x);

            if (addOperatorNodes)
            {
                // With operators present, a blank separator follows the all-field node and another
                // follows the operator list. The helper adds nothing to an empty sequence.
                allFieldNode = AddBlankNode(allFieldNode);
                operatorNodes = AddBlankNode(GetOperatorNodes(conditionGroupType));
            }

            var firstAddedNodes =
                allFieldNode.Union(operatorNodes)
                    .Union(recentHistoryNodes)
                    .Union(saveNodes)
                    .Union(openedEntityNodes)
                    .Union(includedOtherGroupNodes);

            // If no field of another entity matches, nothing follows, not even the separator.
            // Otherwise those fields are added, skipping names already listed for the opened
            // entity and keeping only the first node for each name.
            var searchedChildrenNodes = !closedFieldNodes.Any()
                ? new BlankNode[0].Select(x => (IConditionNode)x)
                : blankNode
                    .Union(closedFieldNodes.Where(x => openedEntityNodes.All(y => y.Name != x.Name)).GroupBy(x => x.Name).Select(x => x.First()));

            var sortedNodes = firstAddedNodes.Union(searchedChildrenNodes).Distinct().ToList();

            // The list is never empty here because the all-field node is always first, so Last
            // cannot throw. A trailing separator or remove command is dropped.
            var lastNode = sortedNodes.Last();
            if (lastNode.NodeType == NodeType.Blank || lastNode.NodeType == NodeType.RemoveCommand)
            {
                sortedNodes.RemoveAt(sortedNodes.Count - 1);
            }

            SortedConditions = new ObservableCollection<IConditionNode>(sortedNodes);
        }

        /// <summary>
        /// Builds sections separated by blank nodes: optional operators, then history with grouped
        /// saves, then the opened entity's fields, then the other-entities group and the non-entity
        /// groups. AddBlankNode skips empty or already separated collections, so no leading or
        /// doubled separator appears.
        /// </summary>
        private void SetSortedConditions(string inputPropertyName, bool addOperatorNodes, SearchConditionGroupType? conditionGroupType)
        {
            var recentHistoryNodes = GetRecentHistoryNodes(inputPropertyName);
            var saveNodes = GetGroupingSaveNodes(inputPropertyName);
            var openedEntityNodes = GetOpenedEntityNodes(inputPropertyName);
            var closedEntityNodes = GetClosedEntityNodes();
            var otherGroupNodes = GetOtherGroupNodes();
            
            var conditionNodes = new ObservableCollection<IConditionNode>();

            if (addOperatorNodes)
            {
                foreach (var node in GetOperatorNodes(conditionGroupType))
                {
                    conditionNodes.Add(node);
                }
                AddBlankNode(ref conditionNodes);
            }

            foreach (var node in recentHistoryNodes.Union(saveNodes))
            {
                conditionNodes.Add(node);
            }
            AddBlankNode(ref conditionNodes);

            foreach (var node in openedEntityNodes)
            {
                conditionNodes.Add(node);
            }
            AddBlankNode(ref conditionNodes);

            foreach (var node in closedEntityNodes.Union(otherGroupNodes))
            {
                conditionNodes.Add(node);
            }

            SortedConditions = conditionNodes;
        }

        private IEnumerable<IConditionNode> GetRecentHistoryNodes(string inputPropertyName)
        {
            // Keeps only recent history nodes that partly match the input, newest AccessId first,
            // capped at three.
            return
                RecentHistoryNodes.Where(x => x.NodeType == NodeType.RecentHistory && x.IsPartialHit(inputPropertyName))
                    .OrderByDescending(x => x.AccessId)
                    .Take(3);
        }
        
        private IEnumerable<IConditionNode> GetSaveNodes(string inputPropertyName)
        {
            return
                SaveNodes.Where(x => x.NodeType == NodeType.Save && x.IsPartialHit(inputPropertyName))
                    .OrderByDescending(x => x.AccessId);
        }

        /// <summary>
        /// The first three saves are shown directly. Any beyond three are folded into one group
        /// node; with five saves, for example, the result is three save nodes and a group holding
        /// the other two.
        /// </summary>
        private IEnumerable<IConditionNode> GetGroupingSaveNodes(string inputPropertyName)
        {
            IConditionNode[] saveNodes = GetSaveNodes(inputPropertyName).ToArray();
            IConditionNode[] topSaveNodes = saveNodes.Take(3).ToArray();
            IConditionNode[] otherSaveNodes = saveNodes.Length <= 3
                ? new IConditionNode[0]
                : new IConditionNode[] {
                    new GroupNode("Group_SavedEntitiesSkip3", Message.Content_Label_SearchOtherSaveGroupName, saveNodes.Skip(3))
                };
            if (!otherSaveNodes.Any())
            {
                return topSaveNodes;
            }
            return topSaveNodes.Union(otherSaveNodes);
        }

        /// <summary>
        /// Finds the first entity node, inside the entity-bearing groups, whose target names
        /// contain the opened entity's name. Each child is cast to EntityNode, so those groups must
        /// hold only entity nodes. The result is a new all-field node followed by that entity's
        /// children, all filtered by the input. It is empty when no entity matches or the match has
        /// no children.
        /// </summary>
        private IEnumerable<IConditionNode> GetOpenedEntityNodes(string inputPropertyName)
        {
            var openedEntityNode =
                EntityConditions
                    .Where(x => x.NodeType == NodeType.Group && ((GroupNode)x).HasEntityNode)
                    .SelectMany(x => x.Children)
                    .FirstOrDefault(x => ((EntityNode)x).TargetEntityNames.Contains(OpenedLocalEntityType?.EntityName));

            if (openedEntityNode?.Children != null)
            {
                return new IConditionNode[] { new AllFieldNode() }.Union(openedEntityNode.Children).Where(y => y.IsPartialHit(inputPropertyName));
            }
            return new IConditionNode[0];
        }

        /// <summary>
        /// Always returns exactly one group. Its caption is the first entity group's name, or null
        /// if there is none. It holds every entity node that has children and does not target the
        /// opened entity.
        /// </summary>
        private IEnumerable<IConditionNode> GetClosedEntityNodes()
        {
            var targetOtherEntityNodes =
                EntityConditions
                    .Where(x => x.NodeType == NodeType.Group && ((GroupNode)x).HasEntityNode)
                    .ToArray();

            return new[]
            {
                new GroupNode("Group_OtherEntities",
                    targetOtherEntityNodes.FirstOrDefault()?.Name,
                    targetOtherEntityNodes
                        .SelectMany(x => x.Children)
                        .Where(x => x.HasChildren && !((EntityNode)x).TargetEntityNames.Contains(OpenedLocalEntityType?.EntityName)))
            };
        }
        
        /// <summary>
        /// This is the flat counterpart of GetClosedEntityNodes: instead of the entity nodes
        /// themselves it returns their children, the fields, filtered by the input.
        /// </summary>
        private IEnumerable<IConditionNode> GetFlatClosedFieldNodes(string inputPropertyName)
        {
            return
                EntityConditions
                    .Where(x => x.NodeType == NodeType.Group && ((GroupNode)x).HasEntityNode)
                    .SelectMany(x => x.Children.Where(y => y.HasChildren && !((EntityNode)y).TargetEntityNames.Contains(OpenedLocalEntityType?.EntityName)))
                    .SelectMany(x => x.Children)
                    .Where(x => x.IsPartialHit(inputPropertyName));
        }

        /// <summary>
        /// Returns the groups that contain no entity nodes, without filtering by input.
        /// </summary>
        private IEnumerable<IConditionNode> GetOtherGroupNodes()
        {
            return
                EntityConditions
                    .Where(x => x.NodeType == NodeType.Group && !((GroupNode)x).HasEntityNode);
        }

        /// <summary>
        /// Returns the children of non-entity groups that partly match the input, flattened into
        /// one sequence.
        /// </summary>
        private IEnumerable<IConditionNode> GetFlatOtherGroupNodes(string inputPropertyName)
        {
            return
                EntityConditions
                    .Where(x => x.NodeType == NodeType.Group && x.HasChildren && !((GroupNode)x).HasEntityNode)
                    .SelectMany(x => x.Children.Where(y => y.IsPartialHit(inputPropertyName)));
        }

        /// <summary>
        /// Adds a separator only when the collection is non-empty and does not already end in a
        /// blank node.
        /// </summary>
        private static void AddBlankNode(ref ObservableCollection<IConditionNode> refConditionNodes)
        {
            if (refConditionNodes?.Any() == true && refConditionNodes.Last().NodeType != NodeType.Blank)
            {
                refConditionNodes.Add(new BlankNode());
            }
        }

        /// <summary>
        /// Works on a copied list, so the source sequence is left unchanged, and applies the same
        /// rule as the overload above.
        /// </summary>
        private static IEnumerable<IConditionNode> AddBlankNode(IEnumerable<IConditionNode> refConditionNodes)
        {
            var nodes = refConditionNodes.ToList();
            if (nodes.Any() && nodes.Last().NodeType != NodeType.Blank)
            {
                nodes.Add(new BlankNode());
            }
            return nodes;
        }

        public IEnumerable<string> PropertyNames
        {
            get
            {
                // The query is lazy, so each enumeration walks the EntityConditions present at
                // that moment.
                var propertyNameNodes = EntityConditions.SelectMany(n => Flatten(n)).Where(n => IsPropertyNameNode(n));
                return propertyNameNodes.Select(n => n.Name);
            }
        }

        public IEnumerable<string> PresetNames
        {
            get
            {
                // Collects preset nodes found at any depth of the entity tree.
                return EntityConditions.SelectMany(n => Flatten(n)).Where(n => n.NodeType == NodeType.Preset).Select(n => n.Name);
            }
        }

        /// <summary>
        /// Pre-order recursion: each node comes before its descendants, and null Children counts as
        /// having no children.
        /// </summary>
        private IEnumerable<IConditionNode> Flatten(IConditionNode node)
        {
            yield return node;
            var childCond = node.Children?.SelectMany(c => Flatten(c)) ?? Enumerable.Empty<IConditionNode>();
            foreach (var cc in childCond)
            {
                yield return cc;
            }
        }

        private bool IsPropertyNameNode(IConditionNode node)
        {
            NodeType[] ignoreTypes = { NodeType.Blank, NodeType.Group, NodeType.Operator, NodeType.RemoveCommand };
            // A node counts as a property name only if it is a leaf whose type is not one of the
            // structural or operator types listed.
            var name = !node.HasChildren && !ignoreTypes.Contains(node.NodeType);
            return name;
        }
        
        /// <summary>
        /// This map is static, so the most recent SetBaseConditionsEntities call on any instance
        /// decides its contents for all instances.
        /// </summary>
        private static Dictionary<string, string> _localEntityTypeToEntityUniqueNameDic = new Dictionary<string, string>();

        /// <summary>
        /// A null type gives an empty string, while an entity name missing from the map gives null,
        /// so callers can tell the two cases apart.
        /// </summary>
        internal static string GetEntityUniqueName(LocalEntityType entityType)
        {
            if (entityType == null)
            {
                return string.Empty;
            }

            if (_localEntityTypeToEntityUniqueNameDic?.ContainsKey(entityType.EntityName) != true)
            {
                return null;
            }
            return _localEntityTypeToEntityUniqueNameDic[entityType.EntityName];
        }

        /// <summary>
        /// Depth-first search that stops at each entity node: an entity's own children are not
        /// searched for further entities.
        /// </summary>
        private List<IConditionNode> GetEntityNodes(IEnumerable<IConditionNode> values)
        {
            var nodes = new List<IConditionNode>();
            foreach (var node in values)
            {
                if (node.NodeType == NodeType.Entity)
                {
                    nodes.Add(node);
                }
                else if (node.HasChildren)
                {
                    var entityChildren = GetEntityNodes(node.Children);
                    if (entityChildren.Any())
                    {
                        nodes.AddRange(entityChildren);
                    }
                }
            }
            return nodes;
        }

        /// <summary>
        /// Replaces the map and then fills it. If the same target name appears on two entity nodes,
        /// Dictionary.Add throws an ArgumentException partway through and leaves the map partly
        /// filled.
        /// </summary>
        private void SetLocalEntityTypeToEntityUniqueNameDic()
        {
            _localEntityTypeToEntityUniqueNameDic = new Dictionary<string, string>();
            foreach (var node in GetEntityNodes(EntityConditions))
            {
                foreach (var name in node.TargetEntityNames)
                {
                    _localEntityTypeToEntityUniqueNameDic.Add(name, node.UniqueName);
                }
            }
        }
    }
}
