namespace CampaignEditor.Code
{
    /// <summary>
    /// Display texts of codes.
    /// </summary>
    public static class CodeMaster
    {
        public static string GetDisplayText(UnitCode code)
        {
            return code == UnitCode.Currency ? "yen" : "times";
        }
    }
}
