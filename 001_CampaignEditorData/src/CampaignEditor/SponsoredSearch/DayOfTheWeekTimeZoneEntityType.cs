/*
 * Describes schedule-targeting rows for a campaign. Each row holds a day-of-week value, a start
 * and an end time, an exclusion flag and a bid multiplier, plus fields for download, shape,
 * status, deletion and errors. Each time is kept both as a string and as separate hour and minute
 * integers. Its storage name, CampaignTargetEntities, differs from the entity kind name. The
 * internal constructor creates each descriptor with Property<T> and then binds Pk to Id, EntityId
 * to TargetId and ShapeProperty to Shape.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The DayOfTheWeekTimeZone entity kind, stored in CampaignTargetEntities.
    /// </summary>
    public class DayOfTheWeekTimeZoneEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only code in this assembly can build this descriptor set.
        /// </summary>
        internal DayOfTheWeekTimeZoneEntityType()
            : base("DayOfTheWeekTimeZone", "CampaignTargetEntities", typeof(DayOfTheWeekTimeZone))
        {
            Id = Property<long>("Id", "id");
            // AccountId is inherited from EntityType; it has no declaration in this class.
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            // CampaignName gets a null key, as does CampaignTrackId further down; every other call
            // in this constructor passes a camelCase key.
            CampaignName = Property<string>("CampaignName", null);
            TargetType = Property<int?>("TargetType", "targetType");
            TargetId = Property<long>("TargetId", "targetId");
            DayOfWeek = Property<int?>("DayOfWeek", "dayOfWeek");
            // StartTime is registered as a string alongside the int? StartHour and StartMinute,
            // and EndTime likewise beside EndHour and EndMinute. Nothing in this constructor
            // derives one form from the other, so each is an independent descriptor.
            StartTime = Property<string>("StartTime", "startTime");
            StartHour = Property<int?>("StartHour", "startHour");
            StartMinute = Property<int?>("StartMinute", "startMinute");
            EndTime = Property<string>("EndTime", "endTime");
            EndHour = Property<int?>("EndHour", "endHour");
            EndMinute = Property<int?>("EndMinute", "endMinute");
            Excluded = Property<int?>("Excluded", "excluded");
            ProvinceCode = Property<string>("ProvinceCode", "provinceCode");
            NetworkCoverageType = Property<int?>("NetworkCoverageType", "networkCoverageType");
            PlatformName = Property<string>("PlatformName", "platformName");
            // BidMultiplier is the only property in this class tagged UnitCode.Multiplier.
            BidMultiplier = Property<decimal?>("BidMultiplier", "bidMultiplier", unitCode: UnitCode.Multiplier);
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            // DeleteFlag and ErrorColumnInfo are non-nullable. TargetingStatus, MutateFlg and
            // ResponseTargetId, which follow, are nullable.
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            TargetingStatus = Property<int?>("TargetingStatus", "targetingStatus");
            MutateFlg = Property<int?>("MutateFlg", "mutateFlg");
            ResponseTargetId = Property<long?>("ResponseTargetId", "responseTargetId");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            Pk = Id;
            // EntityId is bound to TargetId, a non-nullable long, not to the nullable
            // ResponseTargetId. Like Pk and ShapeProperty, it must be assigned after the
            // descriptor it copies has been created.
            EntityId = TargetId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<int?> TargetType { get; }

        public EntityPropertyInfo<long> TargetId { get; }

        public EntityPropertyInfo<int?> DayOfWeek { get; }

        public EntityPropertyInfo<string> StartTime { get; }

        public EntityPropertyInfo<int?> StartHour { get; }

        public EntityPropertyInfo<int?> StartMinute { get; }

        public EntityPropertyInfo<string> EndTime { get; }

        public EntityPropertyInfo<int?> EndHour { get; }

        public EntityPropertyInfo<int?> EndMinute { get; }

        public EntityPropertyInfo<int?> Excluded { get; }

        public EntityPropertyInfo<string> ProvinceCode { get; }

        public EntityPropertyInfo<int?> NetworkCoverageType { get; }

        public EntityPropertyInfo<string> PlatformName { get; }

        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<int?> TargetingStatus { get; }

        public EntityPropertyInfo<int?> MutateFlg { get; }

        public EntityPropertyInfo<long?> ResponseTargetId { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        /// <summary>
        /// CampaignTrackId is nullable and, like CampaignName, is created with a null key.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }
    }
}
