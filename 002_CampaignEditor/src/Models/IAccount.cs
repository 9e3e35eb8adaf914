namespace CampaignEditor.Models
{
    /// <summary>
    /// An account, as the hierarchy loader names it.
    /// </summary>
    public interface IAccount
    {
    }
}
