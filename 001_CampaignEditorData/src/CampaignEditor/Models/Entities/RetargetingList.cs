/*
 * Holds one retargeting list row and exposes it through IEntity, with Id as Pk and TargetListId as
 * the entity id. Id, AccountId and TargetListId are non-nullable, and so are the Shape, Status and
 * ErrorBit properties. Every other value-typed column is nullable and every string starts null, so
 * a freshly built row carries nulls rather than zeros there. Campaign and ad group ids are
 * optional, and each of campaign, ad group and target list has its own nullable track id column.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the RetargetingList entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class RetargetingList : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public DateTime? AgreeDate { get; set; }

        public int? ReviewStatus { get; set; }

        public DateTime? ReviewRequestDate { get; set; }

        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public long TargetListId { get; set; }

        public int? TargetListType { get; set; }

        public string TargetListName { get; set; }

        public string TargetListDescription { get; set; }

        public int? ReachStorageStatus { get; set; }

        public int? ReachStorageSpan { get; set; }

        public long? Reach { get; set; }

        public string RulesCombinations { get; set; }

        public string Snippet { get; set; }

        public int? IsAllVisitor { get; set; }

        public int? IsDateSpecific { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// DlStartDate and DlEndDate are separate nullable columns beside StartDate and EndDate,
        /// and nothing in this class ties the two pairs together.
        /// </summary>
        public DateTime? DlStartDate { get; set; }

        public DateTime? DlEndDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public DateTime? DlDate { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public long? CampaignTrackId { get; set; }

        public long? AdGroupTrackId { get; set; }

        public long? TargetListTrackId { get; set; }

        public int? Owner { get; set; }

        public int? ClosingReason { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.RetargetingList;

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is TargetListId, not the row id Id.
        /// </summary>
        long IEntity.EntityId => TargetListId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
