namespace CampaignEditor.Models.Values
{
    /// <summary>
    /// The values every new CampaignCriterion of one request gets.
    /// </summary>
    public class CampaignCriterionCreateValue
    {
        public int? Matchtype { get; set; }
    }
}
