/*
 * Display limits and ellipsis formats for condition building; Ellipsis puts a number in {0}, so 5
 * gives "... +5".
 */
namespace CampaignEditor.UI.Components.ConditionConstruction.Common
{
    /// <summary>
    /// Constants of the condition construction.
    /// </summary>
    public static class Constants
    {
        public const string Ellipsis = "... +{0}";

        public const string EllipsisForText = "...";

        public const int ConditionItemMaxLength = 3;

        public const int DisplayFieldNameMaxLength = 6;

        public const int DisplaySearchValueMaxLength = 6;

        public const int DisplaySaveTextMaxLength = 15;
    }
}
