/*
 * Holds the fixed English texts for search conditions, saved conditions and the campaign and
 * ad-group pickers, as read-only static properties. Each getter returns the same literal on every
 * call. Callers fill the {0} texts themselves, for example with string.Format.
 */
namespace CampaignEditor.Models.Messages.SponsoredSearch
{
    /// <summary>
    /// The texts shown by the controls. Those with {0} take one value.
    /// </summary>
    public static class Message
    {
        /// <summary>
        /// Labels for each condition type. The Custom variants are a second wording for equal and
        /// not equal. The names ContainsPart and NotContains match the BinaryOperators aliases of
        /// Match and NotMatch.
        /// </summary>
        public static string Content_Label_SearchConditionTypeEqual => "equals";
        public static string Content_Label_SearchConditionTypeEqualCustom => "is";
        public static string Content_Label_SearchConditionTypeGreaterThanEqual => "is at least";
        public static string Content_Label_SearchConditionTypeGreaterThan => "is greater than";
        public static string Content_Label_SearchConditionTypeLessThanEqual => "is at most";
        public static string Content_Label_SearchConditionTypeLessThan => "is less than";
        public static string Content_Label_SearchConditionTypeContainsPart => "contains any of";
        public static string Content_Label_SearchConditionTypeContainsAll => "contains all of";
        public static string Content_Label_SearchConditionTypeNotContains => "contains none of";
        public static string Content_Label_SearchConditionTypeNotEqual => "does not equal";
        public static string Content_Label_SearchConditionTypeNotEqualCustom => "is not";
        public static string Content_Label_SearchConditionTypeEmpty => "is empty";
        public static string Content_Label_SearchConditionTypeNotEmpty => "is not empty";
        public static string Content_Label_SearchConditionTypeInTheTopByRank => "is in the top (rank)";
        public static string Content_Label_SearchConditionTypeInTheTopByPercent => "is in the top (percent)";
        public static string Content_Label_SearchConditionTypeInTheBottomByRank => "is in the bottom (rank)";
        public static string Content_Label_SearchConditionTypeInTheBottomByPercent => "is in the bottom (percent)";
        public static string Content_Label_SearchAllFieldSearchText => "All fields";
        public static string Content_Label_SearchAllFieldSearch => "Search all fields";
        /// <summary>
        /// Takes one argument, which is shown between the double quotes written by the escaped
        /// quote characters.
        /// </summary>
        public static string Content_Label_SearchAllFieldNodeCustomName => "Search all fields for \"{0}\"";
        public static string Content_Label_SearchBlankNodeCustomName => "Fields of other entities";
        public static string Content_Label_SearchOtherSaveGroupName => "Other saved conditions";
        public static string Content_Label_SearchSaveNodeCanNotCreateMessage => "No more conditions can be saved. Choose an existing name to overwrite it.";
        /// <summary>
        /// Takes one argument, placed between the quotes.
        /// </summary>
        public static string Content_Label_SearchSaveNodeOverWriteMessage => "\"{0}\" will be overwritten.";
        public static string Content_Label_SearchRemoveSaveDataMessage => "Remove this saved condition?";
        public static string Content_Label_SearchToolTipItem => "Condition applied.";
        public static string Content_Label_SearchToolTipErrorItem => "This condition has an error and is not applied.";
        public static string Content_Label_SearchToolTipPartiallyErrorItem => "Some values of this condition are invalid and are not applied.";
        /// <summary>
        /// Takes one argument, placed where the text names what the condition does not apply to.
        /// </summary>
        public static string Content_Label_SearchToolTipOutOfTargetItem => "This condition does not apply to {0}.";
        /// <summary>
        /// Takes one argument, shown inside the quotes. Calling string.Format on any of these {0}
        /// texts without an argument throws FormatException.
        /// </summary>
        public static string Content_Exclamation_SearchSelectInvalidSaveNodeMessage => "The saved condition \"{0}\" is invalid and cannot be used.";
        /// <summary>
        /// The 10,000 here is literal text, not a format argument, so no value fills it in.
        /// </summary>
        public static string Content_Label_TreeOverSearchCount => "More than 10,000 ad groups match. Only the first 10,000 are shown; narrow the filter.";
        public static string Content_Label_SelectCampaign => "Select campaigns";
        public static string Content_Label_SelectAdGroup => "Select ad groups";
    }
}
