namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// The review state of an ad, keyword or feed item. NO_EVALUATION and XS_NotReviewed are one state.
    /// </summary>
    public enum ApprovalStatus
    {
        NO_EVALUATION = 0,
        XS_NotReviewed = NO_EVALUATION,
    }
}
