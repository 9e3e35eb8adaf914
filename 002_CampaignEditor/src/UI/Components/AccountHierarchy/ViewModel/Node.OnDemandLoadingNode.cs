/*
 * Base for tree nodes whose children are fetched only when the node expands. Until then, a node
 * with children holds one shared placeholder child, and a node without children holds Node.Empty.
 * Expanding calls LoadChildren afresh and collapsing swaps the placeholder back in. Selection
 * count changes come from GetSelectedCountIncrese, and only while collapsed.
 */
using System.Collections.Generic;

namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal abstract class OnDemandLoadingNode : Node
    {
        /// <summary>
        /// One placeholder instance is shared by every collapsed node of every subclass.
        /// </summary>
        private static readonly IEnumerable<NodeBase> DummyChildren = new[] { new DummyNode() };

        protected OnDemandLoadingNode(long id, string name, bool isSelectable, bool hasChildren, int activeChildrenCount, SelectedState selectedState = SelectedState.Unselected)
            : base(id, name, isSelectable, activeChildrenCount, selectedState)
        {
            this.Children = hasChildren ? DummyChildren : Node.Empty;
        }

        public sealed override bool IsExpanded
        {
            get => base.IsExpanded;

            set
            {
                // Every expansion reloads, so child nodes from an earlier expansion are discarded,
                // along with any state they held.
                this.Children = value ? this.LoadChildren() : DummyChildren;
                base.IsExpanded = value;
            }
        }

        protected sealed override void UpdateSelectedCount()
        {
            // When expanded, the real children are present, so no collapsed-state increase is
            // applied here.
            if (!this.IsExpanded)
            {
                this.IncrementSelectedCount(this.GetSelectedCountIncrese());
            }
        }

        protected abstract IEnumerable<NodeBase> LoadChildren();

        protected abstract int GetSelectedCountIncrese();

        private class DummyNode : LeafNode
        {
            /// <summary>
            /// The placeholder uses ID long.MinValue and cannot be selected.
            /// </summary>
            public DummyNode()
                : base(long.MinValue, null, false)
            {
            }

            protected override void RegisterSelectedState()
            {
            }
        }
    }
}
