namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Looks up the display value of a code.
    /// </summary>
    public interface ICodeMasterService
    {
        string GetDisplayValue(string category, string code);
    }
}
