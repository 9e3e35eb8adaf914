namespace CampaignEditor.Models
{
    /// <summary>
    /// The account the current work is for; 0 means none.
    /// </summary>
    public interface IProcessingAccount
    {
        long AccountId { get; }

        /// <summary>Throws InvalidOperationException when there is no account.</summary>
        long GetValidAccountId();
    }
}
