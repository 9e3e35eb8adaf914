/*
 * Holds one error record naming a component, a column and the error text, with nullable ids that
 * locate the failing entity at whichever level applies, exposed through IEntity.
 */
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// A row of the ErrorInformation entity kind; properties are named like the repository's column aliases.
    /// </summary>
    public class ErrorInformation : IEntity
    {
        public long Id { get; set; }

        public string Component { get; set; }

        public long AccountId { get; set; }

        public long? CampaignId { get; set; }

        public long? AdGroupId { get; set; }

        public long? AdId { get; set; }

        public long? CriterionId { get; set; }

        public string ColName { get; set; }

        public string ErrorText { get; set; }

        public long? FeedItemId { get; set; }

        public int? TargetType { get; set; }

        public long? TargetId { get; set; }

        public int? OperationNo { get; set; }

        /// <summary>
        /// ComponentRowId is a non-nullable long, so it reads 0 when never set, unlike the nullable
        /// ids above.
        /// </summary>
        public long ComponentRowId { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? TargetListId { get; set; }

        public long? FeedFolderId { get; set; }

        public long? SharedListId { get; set; }

        EntityType IEntity.EntityType => EntityInfo.SponsoredSearch.ErrorInformation;

        long IEntity.Pk => Id;

        /// <summary>
        /// The row has no separate entity id, so EntityId and Pk both return Id.
        /// </summary>
        long IEntity.EntityId => Id;

        long IEntity.AccountId => AccountId;

        void IEntity.AdjustValuesForAdd()
        {
        }
    }
}
