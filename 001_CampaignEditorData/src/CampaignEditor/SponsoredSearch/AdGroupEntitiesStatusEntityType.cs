/*
 * Defines the AdGroupEntitiesStatus kind on EntityType. The internal constructor registers status
 * and count descriptors through Property<T>, then sets Pk to Id and EntityId to AdGroupId. Unlike
 * the other kinds in these files, it passes only three base arguments and never assigns
 * ShapeProperty. It also has no Shape, Status or DlDate descriptor.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The AdGroupEntitiesStatus entity kind, stored in AdGroupEntitiesStatus.
    /// </summary>
    public class AdGroupEntitiesStatusEntityType : EntityType
    {
        internal AdGroupEntitiesStatusEntityType()
            : base("AdGroupEntitiesStatus", "AdGroupEntitiesStatus", typeof(AdGroupEntitiesStatus))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            AdGroupId = Property<long>("AdGroupId", "adGroupId");
            // MaxStatus and each Belongs…Status descriptor are int? and may be null. Each
            // Lower…Count below them is a plain int and always has a value.
            MaxStatus = Property<int?>("MaxStatus", "maxStatus");
            BelongsAdStatus = Property<int?>("BelongsAdStatus", "belongsAdStatus");
            BelongsCriterionStatus = Property<int?>("BelongsCriterionStatus", "belongsCriterionStatus");
            BelongsAdGroupAdOptionStatus = Property<int?>("BelongsAdGroupAdOptionStatus", "belongsAdGroupAdOptionStatus");
            LowerAdCount = Property<int>("LowerAdCount", "lowerAdCount");
            LowerCriterionCount = Property<int>("LowerCriterionCount", "lowerCriterionCount");
            LowerAdGroupAdOptionCount = Property<int>("LowerAdGroupAdOptionCount", "lowerAdGroupAdOptionCount");
            BelongsAdGroupAdTargetStatus = Property<int?>("BelongsAdGroupAdTargetStatus", "belongsAdGroupAdTargetStatus");
            LowerAdGroupAdTargetCount = Property<int>("LowerAdGroupAdTargetCount", "lowerAdGroupAdTargetCount");
            // Assigned after all descriptors exist. EntityId is AdGroupId, so this kind is
            // identified by its ad group id, not by Id.
            Pk = Id;
            EntityId = AdGroupId;
        }

        /// <summary>
        /// Assigned to Pk in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// Assigned to EntityId in the constructor.
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }

        public EntityPropertyInfo<int?> MaxStatus { get; }

        public EntityPropertyInfo<int?> BelongsAdStatus { get; }

        public EntityPropertyInfo<int?> BelongsCriterionStatus { get; }

        public EntityPropertyInfo<int?> BelongsAdGroupAdOptionStatus { get; }

        public EntityPropertyInfo<int> LowerAdCount { get; }

        public EntityPropertyInfo<int> LowerCriterionCount { get; }

        public EntityPropertyInfo<int> LowerAdGroupAdOptionCount { get; }

        public EntityPropertyInfo<int?> BelongsAdGroupAdTargetStatus { get; }

        /// <summary>
        /// Last descriptor. Every count descriptor here is int and every status descriptor is int?.
        /// </summary>
        public EntityPropertyInfo<int> LowerAdGroupAdTargetCount { get; }
    }
}
