/*
 * Connection factory that also carries a settable account id.
 */
namespace CampaignEditor.Data
{
    public interface IAccountConnectionFactory : IConnectionFactory
    {
        long AccountId { get; set; }
    }
}
