/*
 * Holds one retargeting list association row and exposes it through IEntity. It carries campaign,
 * ad group and target list ids with their names, and repeats list details such as type, reach,
 * reach storage settings and dates beside them. Unlike the other row kinds here, both Pk and
 * EntityId come from Id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the RetargetingListAssociations entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class RetargetingListAssociations : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long? CampaignId { get; set; }

        public string CampaignName { get; set; }

        public long? AdGroupId { get; set; }

        public string AdGroupName { get; set; }

        /// <summary>
        /// This is non-nullable, unlike CampaignId and AdGroupId, so every row carries a list id,
        /// which is 0 when unset.
        /// </summary>
        public long TargetListId { get; set; }

        public string TargetListName { get; set; }

        public int? ComponentType { get; set; }

        public int? Excluded { get; set; }

        public decimal? BidMultiplier { get; set; }

        public int? TargetAll { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public int? Owner { get; set; }

        public long? RetargetingTrackId { get; set; }

        public int? ClosingReason { get; set; }

        public int? ReachStorageStatus { get; set; }

        public int? ReachStorageSpan { get; set; }

        public string RulesCombinations { get; set; }

        public long? Reach { get; set; }

        public int? TargetListType { get; set; }

        public string TargetListDescription { get; set; }

        public int? IsDateSpecific { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.RetargetingListAssociations;

        long IEntity.Pk => Id;

        /// <summary>
        /// Both keys are Id, so a caller that groups by EntityId gets one group per row rather than
        /// one group per target list.
        /// </summary>
        long IEntity.EntityId => Id;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
