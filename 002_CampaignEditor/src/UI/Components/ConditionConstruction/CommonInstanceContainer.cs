using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// The view models a condition text box shares: the node catalogue and the constructed
    /// conditions, joined to each other and to the host. The one made last is the Singleton that
    /// the text box's view model and its converter read, so the host makes one before the text
    /// box builds its view model.
    /// </summary>
    internal class CommonInstanceContainer
    {
        internal static CommonInstanceContainer Singleton { get; private set; }

        /// <param name="confirm">Receives the conditions in force each time the condition list changes.</param>
        /// <param name="removeHistory">Receives the name of a removed saved condition.</param>
        internal CommonInstanceContainer(Action<IEnumerable<ConstructedCondition>> confirm, Action<string> removeHistory)
        {
            ConditionNodeViewModel = new ConditionNodeViewModel();
            ConditionNodeViewModel.SetBaseConditionsEntities(CreateGroupNodes());
            ConditionNodeViewModel.RemoveHistoryCommand = new RemoveHistoryCommand(removeHistory, () => true);

            ConstructedConditionManagerViewModel = new ConstructedConditionManagerViewModel(ConditionNodeViewModel);
            ConstructedConditionManagerViewModel.AddedRecentHistoryNode = ConditionNodeViewModel.AddRecentHistoryNodeList;
            // New recent entries show in the suggestions at once.
            ConstructedConditionManagerViewModel.AddRefreshActionForConstructedConditionList(() => ConditionNodeViewModel.RefreshSortedConditions());
            ConstructedConditionManagerViewModel.SetConfirmCommand(new ConfirmCommand(confirm, () => true));

            Singleton = this;
        }

        public ConditionNodeViewModel ConditionNodeViewModel { get; }

        public ConstructedConditionManagerViewModel ConstructedConditionManagerViewModel { get; }

        /// <summary>
        /// The entity types of the catalogue, in its order: each master's own type, the one its
        /// fields belong to.
        /// </summary>
        public IEnumerable<LocalEntityType> LocalEntityTypes => ConditionEntityTypeCollection.Instance.Collection
            .Select(master => master.Properties.Select(x => x.EntityPropertyInfo?.EntityType).First(x => x?.Name == master.LogicalName))
            .Select(x => new LocalEntityType(x));

        /// <summary>
        /// The entity type that is open: both view models judge the conditions against it.
        /// </summary>
        public LocalEntityType OpenedLocalEntityType
        {
            get => ConditionNodeViewModel.OpenedLocalEntityType;
            set
            {
                // The nodes first: the conditions are bound again to the nodes of the new type.
                ConditionNodeViewModel.OpenedLocalEntityType = value;
                ConstructedConditionManagerViewModel.OpenedLocalEntityType = value;
            }
        }

        /// <summary>
        /// One group holding one entity node per entity type of the catalogue, with a node per
        /// field that can be filtered on.
        /// </summary>
        private static IEnumerable<GroupNode> CreateGroupNodes()
        {
            return ConditionEntityTypeCollection.Instance.Collection.Select(master =>
            {
                var entityNode = new EntityNode(master.LogicalName, master.EntityName, master.SearchEntityGroup);
                foreach (var property in master.Properties.Where(x => x.CanFilter))
                {
                    var uniqueName = master.LogicalName + "_" + property.LogicalName;
                    switch (property.GroupType)
                    {
                        case SearchConditionGroupType.Enum:
                            entityNode.AddEnumFieldNode(uniqueName, property.DisplayName, GetEnumTexts(property.EntityPropertyInfo), property.TargetEntityNames);
                            break;
                        case SearchConditionGroupType.Flag:
                            entityNode.AddFlagFieldNode(uniqueName, property.DisplayName, 1, bool.TrueString, 0, bool.FalseString, property.TargetEntityNames);
                            break;
                        default:
                            entityNode.AddFieldNode(uniqueName, property.DisplayName, property.GroupType, property.TargetEntityNames);
                            break;
                    }
                }
                return new GroupNode("Group_" + master.LogicalName, master.GroupName, new[] { entityNode });
            }).ToList();
        }

        /// <summary>
        /// The values of the property's enum with their names; none when it has no enum type.
        /// </summary>
        private static Dictionary<int, string> GetEnumTexts(EntityPropertyInfo propertyInfo)
        {
            var type = propertyInfo == null ? null : Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
            return type?.IsEnum != true
                ? new Dictionary<int, string>()
                : Enum.GetValues(type).Cast<object>().Select(Convert.ToInt32).Distinct().ToDictionary(x => x, x => Enum.GetName(type, x));
        }
    }
}
