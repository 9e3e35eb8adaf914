/*
 * Indexes leaf condition nodes by normalized name, with one table per target condition, and
 * resolves a key to a single node. ChangeLocalEntityType and SetConditionNodes each rebuild only
 * the given target's table. GetConditionNode merges all tables on every call and prefers nodes
 * whose parent lists the opened entity's name.
 */
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    internal class ConditionNodeDictionaryManager
    {
        /// <summary>
        /// Used only by GetConditionNode to prefer nodes for the entity being edited.
        /// </summary>
        private LocalEntityType _openedLocalEntityType = null;

        internal enum TargetCondition
        {
            Entity,
            Save,
            RecentHistory,
        };

        /// <summary>
        /// Per target, this maps a normalized name to every leaf node with that name, in tree
        /// order.
        /// </summary>
        private readonly Dictionary<TargetCondition, Dictionary<string, List<IConditionNode>>> _conditionNodeDictionary = new Dictionary<TargetCondition, Dictionary<string, List<IConditionNode>>>();

        /// <summary>
        /// Tables for other targets keep their nodes, but the new entity also changes which node
        /// their keys resolve to.
        /// </summary>
        public void ChangeLocalEntityType(LocalEntityType  entityType, TargetCondition target, IEnumerable<IConditionNode> conditionNodes)
        {
            _openedLocalEntityType = entityType;
            ConvertToDictionary(target, conditionNodes);
        }

        public void SetConditionNodes(TargetCondition target, IEnumerable<IConditionNode> conditionNodes)
        {
            ConvertToDictionary(target, conditionNodes);
        }

        public IConditionNode GetConditionNode(string key)
        {
            if (key is null) { return null; }

            // The key is normalized the same way as node names at index time, so differently
            // written names can match.
            var convertedKey = key.ConvertToKeyFormatText();
            // This merged view is rebuilt on each call, so each lookup costs time in proportion to
            // all indexed nodes.
            var dictionary = _conditionNodeDictionary.SelectMany(x => x.Value).GroupBy(x => x.Key).ToDictionary(x => x.Key, x =>
            {
                // 編集中のレジストリタイプ名でフィルタしたアイテムが存在する場合にそのアイテムを返す
                var items = x.SelectMany(y => y.Value).Where(y => y.Parent?.TargetEntityNames is not null && y.Parent.TargetEntityNames.Any(a => a == _openedLocalEntityType?.EntityName)).ToList();
                if (!items.Any())
                {
                    // No entity-specific match, so the first indexed node wins; lists are never
                    // empty because each starts with one node.
                    return x.First().Value.First();
                }
                else
                {
                    return items.First();
                }
            });

            if (convertedKey is null || !dictionary.ContainsKey(convertedKey)) { return null; }
            return dictionary[convertedKey];
        }

        private void ConvertToDictionary(TargetCondition target, IEnumerable<IConditionNode> conditionNodes)
        {
            // Replacing the table drops nodes from earlier calls, and null input leaves it empty.
            _conditionNodeDictionary[target] = new Dictionary<string, List<IConditionNode>>();

            ConvertToDictionaryDetail(target, conditionNodes);
        }

        private void ConvertToDictionaryDetail(TargetCondition target, IEnumerable<IConditionNode> conditionNodes)
        {
            if (conditionNodes is null) { return; }
            foreach (var conditionNode in conditionNodes)
            {
                // Nodes with children act only as groups and are never indexed themselves.
                if (conditionNode.HasChildren)
                {
                    ConvertToDictionaryDetail(target, conditionNode.Children);
                }
                else if (!string.IsNullOrWhiteSpace(conditionNode.Name))
                {
                    var key = conditionNode.Name.ConvertToKeyFormatText();
                    if (_conditionNodeDictionary[target].ContainsKey(key))
                    {
                        // Several nodes of one target may share a name, e.g. one per entity.
                        _conditionNodeDictionary[target][key].Add(conditionNode);
                    }
                    else
                    {
                        _conditionNodeDictionary[target].Add(key, new List<IConditionNode>() { conditionNode });
                    }
                }
            }
        }
    }
}
