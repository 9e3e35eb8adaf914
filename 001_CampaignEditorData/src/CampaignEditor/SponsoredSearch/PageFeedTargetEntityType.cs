/*
 * Defines PageFeedTarget, stored in PageFeedAssociations, as typed property descriptors. The
 * internal constructor registers each descriptor through the inherited Property<T> helper. It then
 * points Pk at Id and EntityId at CriterionId, so the base type sees two different descriptors for
 * the row and the entity. CampaignName and AdGroupName are the only properties here given a null
 * second argument.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The PageFeedTarget entity kind, stored in PageFeedAssociations.
    /// </summary>
    public class PageFeedTargetEntityType : EntityType
    {
        internal PageFeedTargetEntityType()
            : base("PageFeedTarget", "PageFeedAssociations", typeof(PageFeedTarget))
        {
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            CampaignName = Property<string>("CampaignName", null);
            // AdGroupId is long? while CampaignId is a plain long, so a row may have no ad group
            // but always carries a campaign ID.
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            AdGroupName = Property<string>("AdGroupName", null);
            // CriterionId is a plain long because EntityId is later set to this descriptor.
            CriterionId = Property<long>("CriterionId", "criterionId");
            ComponentType = Property<int?>("ComponentType", "componentType");
            Excluded = Property<int?>("Excluded", "excluded");
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            // MaxCpc is the only property here that passes a unitCode, and it uses
            // UnitCode.Currency. The geo-target and retargeting-association kinds tag their
            // BidMultiplier with UnitCode.Multiplier instead.
            MaxCpc = Property<decimal?>("MaxCpc", "maxCpc", unitCode: UnitCode.Currency);
            // Operand1 to Operand3 and Argument1 to Argument3 form three pairs of an int? and a
            // string that share a numeric suffix. Adding a fourth pair needs both a Property call
            // here and a matching getter-only declaration below, because a getter-only property
            // can only be assigned in the constructor.
            Operand1 = Property<int?>("Operand1", "operand1");
            Argument1 = Property<string>("Argument1", "argument1");
            Operand2 = Property<int?>("Operand2", "operand2");
            Argument2 = Property<string>("Argument2", "argument2");
            Operand3 = Property<int?>("Operand3", "operand3");
            Argument3 = Property<string>("Argument3", "argument3");
            CriterionTrackId = Property<long?>("CriterionTrackId", "criterionTrackId");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            // Keep this after the Property calls, because Id, CriterionId and Shape are null until
            // then.
            Pk = Id;
            EntityId = CriterionId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> CampaignId { get; }

        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        public EntityPropertyInfo<long> CriterionId { get; }

        public EntityPropertyInfo<int?> ComponentType { get; }

        public EntityPropertyInfo<int?> Excluded { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }

        public EntityPropertyInfo<decimal?> MaxCpc { get; }

        public EntityPropertyInfo<int?> Operand1 { get; }

        public EntityPropertyInfo<string> Argument1 { get; }

        public EntityPropertyInfo<int?> Operand2 { get; }

        public EntityPropertyInfo<string> Argument2 { get; }

        public EntityPropertyInfo<int?> Operand3 { get; }

        public EntityPropertyInfo<string> Argument3 { get; }

        public EntityPropertyInfo<long?> CriterionTrackId { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }
    }
}
