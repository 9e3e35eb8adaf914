/*
 * Describes the SharedPageFeed entity kind to the entity layer. The base constructor receives the
 * kind code, the storage name PageFeedEntities and the model type SharedPageFeed. The constructor
 * then builds one typed descriptor per column, each given a name and a camel-case key. Once all
 * descriptors exist, three of them are assigned to the roles the base type reads: Pk, EntityId and
 * ShapeProperty.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The SharedPageFeed entity kind, stored in PageFeedEntities.
    /// </summary>
    public class SharedPageFeedEntityType : EntityType
    {
        /// <summary>
        /// Internal, so instances can only be created from inside this assembly.
        /// </summary>
        internal SharedPageFeedEntityType()
            : base("SharedPageFeed", "PageFeedEntities", typeof(SharedPageFeed))
        {
            // The type argument of each descriptor fixes the column's value type. PageFeedTrackId,
            // DlDate and ReflectedDate use nullable value types, so unlike the other numeric and
            // date columns they can hold no value.
            Id = Property<long>("Id", "id");
            AccountId = Property<long>("AccountId", "accountId");
            PageFeedId = Property<long>("PageFeedId", "pageFeedId");
            PageFeedName = Property<string>("PageFeedName", "pageFeedName");
            RepresentativeUrl = Property<string>("RepresentativeUrl", "representativeUrl");
            EntityCount = Property<int>("EntityCount", "entityCount");
            ApprovedCount = Property<int>("ApprovedCount", "approvedCount");
            PendingCount = Property<int>("PendingCount", "pendingCount");
            ApprovedWithReviewCount = Property<int>("ApprovedWithReviewCount", "approvedWithReviewCount");
            ReviewCount = Property<int>("ReviewCount", "reviewCount");
            DisapprovedCount = Property<int>("DisapprovedCount", "disapprovedCount");
            PreDisapprovedCount = Property<int>("PreDisapprovedCount", "preDisapprovedCount");
            PostDisapprovedCount = Property<int>("PostDisapprovedCount", "postDisapprovedCount");
            PageFeedTrackId = Property<long?>("PageFeedTrackId", "pageFeedTrackId");
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            // These role assignments must come after the Property calls, since they read the
            // properties just set. Pk is the row's own Id, while EntityId is PageFeedId.
            // ValidationEvaluator.ToDto copies the entity's Pk into ComponentRowId and sets the
            // ErrorInformationDto property named by EntityId.Name, so changing EntityId changes
            // which DTO property receives the id.
            Pk = Id;
            EntityId = PageFeedId;
            ShapeProperty = Shape;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<long> PageFeedId { get; }

        public EntityPropertyInfo<string> PageFeedName { get; }

        public EntityPropertyInfo<string> RepresentativeUrl { get; }

        public EntityPropertyInfo<int> EntityCount { get; }

        public EntityPropertyInfo<int> ApprovedCount { get; }

        public EntityPropertyInfo<int> PendingCount { get; }

        public EntityPropertyInfo<int> ApprovedWithReviewCount { get; }

        public EntityPropertyInfo<int> ReviewCount { get; }

        public EntityPropertyInfo<int> DisapprovedCount { get; }

        public EntityPropertyInfo<int> PreDisapprovedCount { get; }

        public EntityPropertyInfo<int> PostDisapprovedCount { get; }

        public EntityPropertyInfo<long?> PageFeedTrackId { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }
    }
}
