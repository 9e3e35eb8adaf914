/*
 * Carries one error row to store: the component and column the error concerns, its text, its
 * ErrorBit, and the ids that locate the row.
 */
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Validation.Dto
{
    /// <summary>
    /// An error row to store; names and types follow the ErrorInformation entity.
    /// </summary>
    public class ErrorInformationDto
    {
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
        /// ComponentRowId and AccountId are non-nullable, so they read 0 when unset, while every
        /// other id here reads null.
        /// </summary>
        public long ComponentRowId { get; set; }

        public ErrorBit ErrorBit { get; set; }

        public long? TargetListId { get; set; }

        public long? SharedListId { get; set; }
    }
}
