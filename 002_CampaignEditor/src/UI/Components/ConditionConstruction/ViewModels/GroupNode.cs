/*
 * A tree node that groups other condition nodes. It adopts every child given at construction or
 * added later by setting the child's Parent to itself, and keeps the children in one private List
 * in insertion order. It can also report whether any direct child is an entity node.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// グループに対応するノードを扱うクラスの定義
    /// </summary>
    public sealed class GroupNode : ConditionNodeBase
    {
        public GroupNode(string uniqueName, string name, IEnumerable<IConditionNode> children = null) : base(uniqueName, name, NodeType.Group)
        {
            // ToList copies the given children, so the caller's collection is not changed when
            // AddChildren appends to the list.
            var result = children == null 
                ? new List<IConditionNode>() 
                : children.ToList(); 
            foreach (var node in result)
            {
                node.Parent = this;
            }
            Children = result;
        }

        /// <summary>
        /// 指定されたnodeをChildren（列挙対象）列に加える
        /// </summary>
        /// <param name="node">加えるChildren（列挙対象）のnode（FiledNodeやMethodNodeなど）</param>
        public void AddChildren(IConditionNode node)
        {
            // The parent is set first, then the node is appended to the List created in the
            // constructor. Adding the same node twice lists it twice.
            node.Parent = this;
            ((List<IConditionNode>)Children).Add(node);
        }

        // --- 以下、IConditionNodeインターフェース --- //

        /// <see cref="IConditionNode.SearchConditionGroupType"/>
        public override SearchConditionGroupType SearchConditionGroupType { get; }

        /// <see cref="IConditionNode.Children"/>
        public override IEnumerable<IConditionNode> Children { get; }

        /// <see cref="IConditionNode.Parent"/>
        public override IConditionNode Parent { get; set; }

        /// <summary>
        /// 対象ノードがエンティティを持っているかどうか
        /// </summary>
        public bool HasEntityNode
        {
            // Looks only at direct children, not deeper levels.
            get { return Children?.Any(x => x.NodeType == NodeType.Entity) == true; }
        }
    }
}
