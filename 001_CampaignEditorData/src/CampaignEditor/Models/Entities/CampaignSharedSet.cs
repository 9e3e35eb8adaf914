/*
 * Holds one row tying a shared list to a campaign together with a Keyword value, exposed through
 * IEntity with Pk mapped to Id.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the CampaignSharedSet entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class CampaignSharedSet : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long SharedListId { get; set; }

        public string SharedListName { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public string Keyword { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public ErrorBit ErrorBit { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.CampaignSharedSet;

        long IEntity.Pk => Id;

        /// <summary>
        /// EntityId is the SharedListId, not the CampaignId, so rows linking the same shared list
        /// to different campaigns report the same EntityId and are told apart through IEntity by
        /// Pk.
        /// </summary>
        long IEntity.EntityId => SharedListId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
