/*
 * Immutable pair of entity kind and numeric ID naming a campaign or ad group; it defines no
 * equality members, so two keys compare by reference.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.Model
{
    internal class HierarchicalEntityKey
    {
        internal HierarchicalEntityKey(HierarchicalEntityType hierarchicalEntityType, long id)
        {
            this.HierarchicalEntityType = hierarchicalEntityType;
            this.Id = id;
        }

        public HierarchicalEntityType HierarchicalEntityType { get; }

        public long Id { get; }
    }
}
