namespace CampaignEditor.Models
{
    /// <summary>
    /// The program's editor as the controls see it.
    /// </summary>
    public interface ICampaignEditor
    {
        long CurrentAccountId { get; }

        string Caption { get; }

        /// <summary>
        /// The main screen's selected campaign; 0 = none.
        /// </summary>
        long GetCampaignIdSelectedByMain();

        /// <summary>
        /// The main screen's selected ad group; 0 = none.
        /// </summary>
        long GetAdGroupIdSelectedByMain();

        /// <summary>
        /// Turns a full-width colour code into half-width; false when it is no colour code.
        /// </summary>
        bool TryGetHalfWidthColorCode(string colorCode, ref string halfWidthColorCode);

        int GetByte2(string text);

        int GetByte3(string text);

        int GetByte2ForRas(string text);

        int GetByte2ForPath(string text);
    }
}
