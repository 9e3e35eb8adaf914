/*
 * Describes the columns of a campaign status-summary row as typed property descriptors. The
 * descriptors are built once in an internal constructor and exposed through get-only properties.
 * Each Property<T> call pairs a PascalCase name with a camelCase key, and Pk and EntityId then
 * hand two of the results to the EntityType base. Unlike most entity types here, it sets no
 * ShapeProperty.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The CampaignEntitiesStatus entity kind, stored in CampaignEntitiesStatus.
    /// </summary>
    public class CampaignEntitiesStatusEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only code in this assembly can create the descriptor set. Each
        /// Belongs...Status field is int?, while each Lower...Count field is a non-nullable int, so
        /// a status can be absent but a count always has a numeric slot.
        /// </summary>
        internal CampaignEntitiesStatusEntityType()
            : base("CampaignEntitiesStatus", "CampaignEntitiesStatus", typeof(CampaignEntitiesStatus))
        {
            Id = Property<long>("Id", "id");
            // AccountId has no declaration in this class; this assignment fills a member inherited
            // from EntityType.
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            MaxStatus = Property<int?>("MaxStatus", "maxStatus");
            BelongsAdGroupStatus = Property<int?>("BelongsAdGroupStatus", "belongsAdGroupStatus");
            BelongsCampaignCriterionStatus = Property<int?>("BelongsCampaignCriterionStatus", "belongsCampaignCriterionStatus");
            BelongsCampaignTargetStatus = Property<int?>("BelongsCampaignTargetStatus", "belongsCampaignTargetStatus");
            BelongsCampaignAdOptionStatus = Property<int?>("BelongsCampaignAdOptionStatus", "belongsCampaignAdOptionStatus");
            LowerAdGroupCount = Property<int>("LowerAdGroupCount", "lowerAdGroupCount");
            LowerCampaignCriterionCount = Property<int>("LowerCampaignCriterionCount", "lowerCampaignCriterionCount");
            LowerCampaignTargetCount = Property<int>("LowerCampaignTargetCount", "lowerCampaignTargetCount");
            LowerCampaignAdOptionCount = Property<int>("LowerCampaignAdOptionCount", "lowerCampaignAdOptionCount");
            // Pk uses the row Id and EntityId uses CampaignId, so the two roles point at separate
            // descriptors. Both assignments copy references created above, so they must stay after
            // those calls or they would receive null.
            Pk = Id;
            EntityId = CampaignId;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<int?> MaxStatus { get; }

        public EntityPropertyInfo<int?> BelongsAdGroupStatus { get; }

        public EntityPropertyInfo<int?> BelongsCampaignCriterionStatus { get; }

        public EntityPropertyInfo<int?> BelongsCampaignTargetStatus { get; }

        public EntityPropertyInfo<int?> BelongsCampaignAdOptionStatus { get; }

        public EntityPropertyInfo<int> LowerAdGroupCount { get; }

        public EntityPropertyInfo<int> LowerCampaignCriterionCount { get; }

        public EntityPropertyInfo<int> LowerCampaignTargetCount { get; }

        public EntityPropertyInfo<int> LowerCampaignAdOptionCount { get; }
    }
}
