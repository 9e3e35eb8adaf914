using System.Collections.Generic;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// A separator row, optionally with a heading; also the node of an empty condition.
    /// </summary>
    public sealed class BlankNode : ConditionNodeBase
    {
        public BlankNode() : this(string.Empty)
        {
        }

        public BlankNode(string name) : base("BlankNode", name, NodeType.Blank)
        {
        }

        public override SearchConditionGroupType SearchConditionGroupType { get; }

        public override IEnumerable<IConditionNode> Children { get; }

        public override IConditionNode Parent { get; set; }
    }
}
