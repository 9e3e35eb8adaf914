/*
 * Holds one shared label row with its name, color and description. It exposes the row through
 * IEntity with Id as Pk and LabelId as the entity id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the SharedLabel entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class SharedLabel : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long LabelId { get; set; }

        public string LabelName { get; set; }

        public string LabelColor { get; set; }

        public string LabelDescription { get; set; }

        /// <summary>
        /// LabeledCampaign, LabeledAdGroup, LabeledAdGroupAd and LabeledAdGroupCriterion are four
        /// separate nullable ints, one for each component level.
        /// </summary>
        public int? LabeledCampaign { get; set; }

        public int? LabeledAdGroup { get; set; }

        public int? LabeledAdGroupAd { get; set; }

        public int? LabeledAdGroupCriterion { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public DateTime? DlDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.SharedLabel;

        long IEntity.Pk => Id;

        long IEntity.EntityId => LabelId;

        long IEntity.AccountId => AccountId;

        /// <summary>
        /// Nothing is adjusted, so a null LabeledCampaign stays null.
        /// </summary>
        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
