namespace CampaignEditor.Code.SponsoredSearch.Common
{
    /// <summary>
    /// How TextLengthGetter counts a text.
    /// </summary>
    public enum LengthCountType
    {
        Normal,
        Byte2,
        Byte3,
        Byte2ForRas,
        Byte2ForPath,
    }
}
