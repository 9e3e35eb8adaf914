/*
 * A campaign node in the account tree that loads its ad groups only when expanded. It keeps
 * selection in a per-campaign CampaignSelectionStore, so choices survive collapsing and reloading.
 * The constructor derives the initial check state from the store, Register records each child's
 * state by ID, and LoadChildren rebuilds ad group nodes from those records. Once the campaign
 * becomes fully checked or unchecked, RegisterSelectedState replaces the per-ad-group detail with
 * a single campaign flag.
 */
using System.Collections.Generic;
using System.Linq;

using CampaignEditor.Models.Dto;
using CampaignEditor.UI.Components.AccountHierarchy.Model;

namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    internal sealed class OnDemandLoadingCampaignNode : OnDemandLoadingNode, IEntityNode, ISelectionStore
    {
        public OnDemandLoadingCampaignNode(CampaignSelectionStore store, long id, string name, bool isActive, bool hasChildren, int activeChildrenCount)
            : base(id, name, activeChildrenCount > 0, hasChildren, activeChildrenCount, SelectedState.Unselected)
        {
            this.Store = store;
            this.IsActive = isActive;

            // With no per-ad-group entries, the campaign's own stored flag decides its state.
            if (!this.Store.HasAdGroupSelection)
            {
                this.SetSelectedStateSilently(this.Store.IsSelected ? SelectedState.Selected : SelectedState.Unselected);
                return;
            }

            // If the selected ad groups equal the active count, for example 3 of 3, the node
            // becomes Selected and the detail is dropped.
            if (this.Store.SelectedAdGroupCount == this.ActiveChildrenCount)
            {
                this.SetSelectedStateSilently(SelectedState.Selected);
                this.Store.ClearAdGroupStore();
                return;
            }

            // Ad group entries exist but none is selected or deselected, so the node starts
            // Unselected and the empty detail is cleared.
            if (this.Store.SelectedAdGroupCount == 0 && this.Store.DeselectedAdGroupCount == 0)
            {
                this.SetSelectedStateSilently(SelectedState.Unselected);
                this.Store.ClearAdGroupStore();
                return;
            }

            // Any other mix, for example 1 of 3 selected, shows as partial and keeps the ad group
            // entries.
            this.SetSelectedStateSilently(SelectedState.PartiallySelected);
        }

        private CampaignSelectionStore Store { get; }

        public bool IsActive { get; }

        public void Register(NodeBase node)
        {
            // The ad group ID maps to true only for the full Selected state.
            this.Store[node.Id] = node.SelectedState == SelectedState.Selected;
        }

        protected override IEnumerable<NodeBase> LoadChildren()
        {
            // Each expansion creates new ad group nodes, each Selected or Unselected from its
            // stored flag.
            return EntityLoader
                .GetAdGroups(this.Id)
                .Select(adGroupEntity => new AdGroupNode(adGroupEntity, this.Store[adGroupEntity.Id] ? SelectedState.Selected : SelectedState.Unselected));
        }

        protected override void RegisterSelectedState()
        {
            // A partial state keeps its per-ad-group entries, because they are the only record of
            // which children are chosen.
            if (this.SelectedState == SelectedState.PartiallySelected)
            {
                return;
            }

            this.Store.IsSelected = this.SelectedState == SelectedState.Selected;
            this.Store.ClearAdGroupStore();
        }

        /// <summary>
        /// Gives the change in selected ad group count while collapsed. With 5 active ad groups and
        /// a selected store with 2 deselected entries, unchecking returns -5+2 = -3. Checking with
        /// 2 selected entries in an unselected store returns 5-2 = 3.
        /// </summary>
        protected override int GetSelectedCountIncrese()
        {
            if (this.SelectedState != SelectedState.Selected)
            {
                if (!this.Store.HasAdGroupSelection)
                {
                    return -this.ActiveChildrenCount;
                }

                if (!this.Store.IsSelected)
                {
                    return -this.Store.SelectedAdGroupCount;
                }

                return -this.ActiveChildrenCount + this.Store.DeselectedAdGroupCount;
            }

            if (this.Store.HasAdGroupSelection && this.Store.IsSelected)
            {
                return this.Store.DeselectedAdGroupCount;
            }

            return this.ActiveChildrenCount - this.Store.SelectedAdGroupCount;
        }
    }
}
