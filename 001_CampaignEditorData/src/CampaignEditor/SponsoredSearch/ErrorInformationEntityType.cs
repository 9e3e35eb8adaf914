/*
 * Defines typed descriptors for error records. Each record names a component, a column and an
 * error text. Optional IDs locate the failing item: a campaign, ad group, ad, criterion, feed
 * item, target, target list, feed folder or shared list. The internal constructor builds the
 * descriptors with Property<T> and binds both Pk and EntityId to the same Id descriptor. No
 * ShapeProperty is set for this kind.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The ErrorInformation entity kind, stored in ErrorInfomation.
    /// </summary>
    public class ErrorInformationEntityType : EntityType
    {
        internal ErrorInformationEntityType()
            : base("ErrorInformation", "ErrorInfomation", typeof(ErrorInformation))
        {
            // Besides AccountId and ComponentRowId, Id is the only non-nullable identifier here.
            // Every locating ID is long?, so a record can fill any subset of them.
            Id = Property<long>("Id", "id");
            Component = Property<string>("Component", "component");
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long?>("CampaignId", "campaignId");
            AdGroupId = Property<long?>("AdGroupId", "adGroupId");
            AdId = Property<long?>("AdId", "adId");
            CriterionId = Property<long?>("CriterionId", "criterionId");
            ColName = Property<string>("ColName", "colName");
            ErrorText = Property<string>("ErrorText", "errorText");
            FeedItemId = Property<long?>("FeedItemId", "feedItemId");
            TargetType = Property<int?>("TargetType", "targetType");
            TargetId = Property<long?>("TargetId", "targetId");
            OperationNo = Property<int?>("OperationNo", "operationNo");
            ComponentRowId = Property<long>("ComponentRowId", "componentRowId");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            TargetListId = Property<long?>("TargetListId", "targetListId");
            FeedFolderId = Property<long?>("FeedFolderId", "feedFolderId");
            SharedListId = Property<long?>("SharedListId", "sharedListId");
            Pk = Id;
            // Pk and EntityId share one descriptor, so the record's own Id serves in both roles.
            EntityId = Id;
        }

        public EntityPropertyInfo<long> Id { get; }

        public EntityPropertyInfo<string> Component { get; }

        public EntityPropertyInfo<long?> CampaignId { get; }

        public EntityPropertyInfo<long?> AdGroupId { get; }

        public EntityPropertyInfo<long?> AdId { get; }

        public EntityPropertyInfo<long?> CriterionId { get; }

        public EntityPropertyInfo<string> ColName { get; }

        public EntityPropertyInfo<string> ErrorText { get; }

        public EntityPropertyInfo<long?> FeedItemId { get; }

        public EntityPropertyInfo<int?> TargetType { get; }

        public EntityPropertyInfo<long?> TargetId { get; }

        public EntityPropertyInfo<int?> OperationNo { get; }

        public EntityPropertyInfo<long> ComponentRowId { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<long?> TargetListId { get; }

        public EntityPropertyInfo<long?> FeedFolderId { get; }

        /// <summary>
        /// SharedListId is the last optional locator. Adding another one needs a new get-only
        /// property plus its Property&lt;long?&gt; call in the constructor, placed before the Pk
        /// and EntityId assignments.
        /// </summary>
        public EntityPropertyInfo<long?> SharedListId { get; }
    }
}
