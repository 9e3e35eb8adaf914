/*
 * A WPF control that takes its AccountHierarchySelectorViewModel from the DataContext set up by
 * InitializeComponent and keeps two dependency properties in step with it. SelectedCount is copied
 * up from the view model's PropertyChanged event, and SelectionTargetEntityType is pushed down
 * through a change callback. The view model is given SelectNode as a delegate, so it can ask the
 * control to select and expand tree nodes. Callers read the selection through GetEntityIds, which
 * turns the selected hierarchy keys into campaign keys or campaign/ad-group pairs, depending on
 * the target type. DummyReload reloads the view model and then selects the deepest last node.
 */
namespace CampaignEditor.UI.Components
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.UI.Components.AccountHierarchy.Model;
    using CampaignEditor.UI.Components.AccountHierarchy.ViewModel;
    using CampaignEditor.UI.Models;
    using GalaSoft.MvvmLight;

    /// <summary>
    /// AccountHierarchySelector.xaml の相互作用ロジック
    /// </summary>
    public partial class AccountHierarchySelector : UserControl , IHierarchySelector
    {
        /// <summary>
        /// Written only from ViewModelPropertyChanged, with a default of 0; HasSelected reads this
        /// mirrored value, not the view model.
        /// </summary>
        public static readonly DependencyProperty SelectedCountProperty
            = DependencyProperty.Register(nameof(SelectedCount), typeof(int), typeof(AccountHierarchySelector), new PropertyMetadata(0));

        /// <summary>
        /// Default is Unknown. WPF does not run the callback for the default value, so the view
        /// model keeps its own initial value until this property is first set.
        /// </summary>
        public static readonly DependencyProperty SelectionTargetEntityTypeProperty
            = DependencyProperty.Register(nameof(SelectionTargetEntityType), typeof(SelectionTargetEntityType),
                                          typeof(AccountHierarchySelector), new PropertyMetadata(SelectionTargetEntityType.Unknown, SelectionTargetEntityTypePropertyChangedCallback));

        public AccountHierarchySelector()
        {
            this.InitializeComponent();
            // InitializeComponent must run first, because the view model cast depends on the
            // DataContext it sets up; any other DataContext type throws InvalidCastException here.
            this.ViewModel = (AccountHierarchySelectorViewModel)this.DataContext;

            this.ViewModel.PropertyChanged += this.ViewModelPropertyChanged;
            // Lets the view model call back into SelectNode to select and expand nodes.
            this.ViewModel.SelectNode = this.SelectNode;
        }

        private AccountHierarchySelectorViewModel ViewModel
        {
            get;
        }

        public int SelectedCount
        {
            get => (int)this.GetValue(SelectedCountProperty);
            set => this.SetValue(SelectedCountProperty, value);
        }

        public SelectionTargetEntityType SelectionTargetEntityType
        {
            get => (SelectionTargetEntityType)this.GetValue(SelectionTargetEntityTypeProperty);
            set => this.SetValue(SelectionTargetEntityTypeProperty, value);
        }


        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only SelectedCount changes are forwarded; all other view model properties are
            // ignored here.
            if (e.PropertyName == nameof(this.ViewModel.SelectedCount))
            {
                this.SelectedCount = this.ViewModel.SelectedCount;
            }
        }

        /// <summary>
        /// ToArray takes a snapshot of the selected keys at call time.
        /// </summary>
        internal IReadOnlyList<HierarchicalEntityKey> GetSelectedEntities() => this.ViewModel.GetSelectedEntities().ToArray();

        public bool HasSelected() => this.SelectedCount > 0;

        public void DummyReload()
        {
            this.ViewModel.Load(AccountHierarchySelectorViewModel.LoadType.DummyReload);
            // The target type comes from the view model, which the change callback keeps equal to
            // this control's property. GetLastEntityId expands every node on its path, so the
            // chosen leaf is visible.
            this.SelectNode(this.ViewModel.SelectionTargetEntityType, this.GetLastEntityId());
        }

        /// <summary>
        /// The Select and SelectMany projections are deferred, so the AdGroup lookups run only when
        /// the caller enumerates the result. For example, a selected campaign 10 with ad groups 101
        /// and 102 yields (10,101) and (10,102).
        /// </summary>
        public IEnumerable<SelectEntityKey> GetEntityIds()
        {
            switch (this.SelectionTargetEntityType)
            {
                case SelectionTargetEntityType.Unknown:
                    {
                        // Unknown and any unlisted enum value are rejected with
                        // ArgumentOutOfRangeException.
                        throw new ArgumentOutOfRangeException();
                    }
                case SelectionTargetEntityType.Campaign:
                    {
                        return this.GetSelectedEntities().Select(x => new SelectEntityKey
                                                                      {
                                                                          CampaignId = x.Id
                                                                      });
                    }
                case SelectionTargetEntityType.AllAdGroup:
                case SelectionTargetEntityType.StandardCampaignAdGroup:
                case SelectionTargetEntityType.MobileAppCampaignAdGroup:
                case SelectionTargetEntityType.DasCampaignAdGroup:
                    {
                        return this.GetSelectedEntities()
                                   .SelectMany(x =>
                                               {
                                                   // Any node that is not an AdGroup is treated as a
                                                   // campaign, so its Id is matched against each ad
                                                   // group's CampaignId to expand it into all of its ad
                                                   // groups.
                                                   if (x.HierarchicalEntityType != HierarchicalEntityType.AdGroup)
                                                   {
                                                       return ApplicationService.Entity.AdGroup.Get(adg => adg.CampaignId == x.Id)
                                                                                .Select(adg => new SelectEntityKey()
                                                                                               {
                                                                                                   CampaignId = adg.CampaignId,
                                                                                                   AdGroupId = adg.AdGroupId
                                                                                               });
                                                   }

                                                   IEnumerable<SelectEntityKey> keys = new[]
                                                                                       {
                                                                                           new SelectEntityKey()
                                                                                           {
                                                                                               // A selected ad group becomes a single key, with its
                                                                                               // campaign id looked up from the ad group id.
                                                                                               CampaignId = ApplicationService.Entity.AdGroup.GetCampaignId(x.Id),
                                                                                               AdGroupId = x.Id
                                                                                           }
                                                                                       };
                                                   return keys;
                                               });

                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }
        }

        private static void SelectionTargetEntityTypePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var hierarchySelector = (AccountHierarchySelector)d;
            // Copies every new value into the view model, so both sides see the same target type.
            hierarchySelector.ViewModel.SelectionTargetEntityType = (SelectionTargetEntityType)e.NewValue;
        }

        /// <summary>
        /// Starts at the last account's last child and follows the last child at each level until
        /// it reaches a node with no children, then returns that node's Id. It throws if there are
        /// no accounts, and Last throws if the account has no children.
        /// </summary>
        private long GetLastEntityId()
        {
            // This uses the last account, while SelectNode searches only the first; the two differ
            // only when several accounts are loaded.
            var account = this.ViewModel.Accounts?.LastOrDefault();
            if (account == null)
            {
                throw new InvalidOperationException("アカウントは必ず存在する想定");
            }

            var entity = account.Children.Last();

            while (true)
            {
                if (entity.Children == null || !entity.Children.Any())
                {
                    return entity.Id;
                }

                // Each node on the path is expanded, so the returned leaf is shown open in the
                // tree.
                entity.IsExpanded = true;
                entity = entity.Children.Last();
            }
        }

        /// <summary>
        /// Returns true only when a node has been set to Selected. It returns false when there is
        /// no account, the type is Unknown, or the node is missing or not selectable. Campaigns are
        /// searched only among the first account's direct children.
        /// </summary>
        private bool SelectNode(SelectionTargetEntityType entytyType, long entityId)
        {
            var account = this.ViewModel.Accounts?.FirstOrDefault();
            if (account == null)
            {
                return false;
            }

            switch (entytyType)
            {
                case SelectionTargetEntityType.Unknown:
                    return false;
                case SelectionTargetEntityType.Campaign:
                    {
                        var target = account.Children.FirstOrDefault(node => node.Id == entityId);
                        if (target == null || !target.IsSelectable)
                        {
                            return false;
                        }

                        target.SelectedState = SelectedState.Selected;

                        // This checks the control's own target type, not the requested entytyType,
                        // so a campaign is expanded only when the control targets all ad groups.
                        if (this.SelectionTargetEntityType == SelectionTargetEntityType.AllAdGroup)
                        {
                            target.IsExpanded = true;
                        }

                        return true;
                    }
                case SelectionTargetEntityType.AllAdGroup:
                case SelectionTargetEntityType.StandardCampaignAdGroup:
                case SelectionTargetEntityType.MobileAppCampaignAdGroup:
                case SelectionTargetEntityType.DasCampaignAdGroup:
                    {
                        // Both types must be ad-group types: the requested one by the case labels
                        // and the control's own one by this check. A control targeting campaigns,
                        // for example, refuses to select ad groups.
                        if (this.SelectionTargetEntityType != SelectionTargetEntityType.AllAdGroup && 
                            this.SelectionTargetEntityType != SelectionTargetEntityType.DasCampaignAdGroup && 
                            this.SelectionTargetEntityType != SelectionTargetEntityType.MobileAppCampaignAdGroup && 
                            this.SelectionTargetEntityType != SelectionTargetEntityType.StandardCampaignAdGroup)
                        {
                            return false;
                        }
                        // If this returns null, no node Id equals it, so campaign is null and the
                        // method returns false.
                        long? campaignId = EntityLoader.GetAdGroupCampaignId(entityId);
                        var campaign = account.Children.FirstOrDefault(node => node.Id == campaignId);
                        if (campaign == null || !campaign.IsSelectable)
                        {
                            return false;
                        }

                        // The earlier expansion state is saved so it can be restored if the child
                        // search fails, leaving the tree as it was.
                        var isExpanded = campaign.IsExpanded;
                        campaign.IsExpanded = true;

                        var target = campaign.Children.FirstOrDefault(node => node.Id == entityId);
                        if (target == null || !target.IsSelectable)
                        {
                            campaign.IsExpanded = isExpanded;
                            return false;
                        }

                        target.SelectedState = SelectedState.Selected;

                        // Falls through to the shared return true after the switch.
                        break;
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }

            return true;
        }
    }
}
