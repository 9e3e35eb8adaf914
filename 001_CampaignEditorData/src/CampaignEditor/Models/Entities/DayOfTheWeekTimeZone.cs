/*
 * Holds one campaign targeting row with day, time range, province, network and platform fields and
 * a bid multiplier, exposed through IEntity with EntityId mapped to TargetId. Its properties match
 * GeoTarget's, plus StartTime and EndTime strings.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using System;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the DayOfTheWeekTimeZone entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class DayOfTheWeekTimeZone : IEntity
    {
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public string CampaignName { get; set; }

        public int? TargetType { get; set; }

        public long TargetId { get; set; }

        public int? DayOfWeek { get; set; }

        /// <summary>
        /// StartTime is a string kept beside StartHour and StartMinute, and EndTime likewise beside
        /// EndHour and EndMinute. No code here derives one from the other, so a caller that changes
        /// one must update the other itself.
        /// </summary>
        public string StartTime { get; set; }

        public int? StartHour { get; set; }

        public int? StartMinute { get; set; }

        public string EndTime { get; set; }

        public int? EndHour { get; set; }

        public int? EndMinute { get; set; }

        /// <summary>
        /// Excluded is a nullable int rather than a bool, so it can hold values other than 0 and 1
        /// and can also be null.
        /// </summary>
        public int? Excluded { get; set; }

        public string ProvinceCode { get; set; }

        public int? NetworkCoverageType { get; set; }

        public string PlatformName { get; set; }

        public decimal? BidMultiplier { get; set; }

        public DateTime? DlDate { get; set; }

        public EntityShape Shape { get; set; }

        public EntityStatus Status { get; set; }

        public DateTime? ReflectedDate { get; set; }

        public int DeleteFlag { get; set; }

        public long ErrorColumnInfo { get; set; }

        public int? TargetingStatus { get; set; }

        public int? MutateFlg { get; set; }

        public long? ResponseTargetId { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? CampaignTrackId { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone;

        long IEntity.Pk => Id;

        long IEntity.EntityId => TargetId;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
