/*
 * Tests two date-box helpers. GetAutoCompleteDate completes typed digits to a date using the box's
 * text, the shown month and a minimum and maximum. InputValidation decides whether an edit to the
 * box is accepted, which allows digits and separators up to eight digits.
 */
using CampaignEditor.UI.Common;
using Xunit;

namespace CampaignEditor.Tests.UI
{
    public class DateCommonTests
    {
        private static readonly DateTime Shown = new DateTime(2024, 3, 10);
        /// <summary>
        /// A four-digit entry is read as a year only when it falls inside these bounds; "1231"
        /// falls outside them, so it is read as month and day.
        /// </summary>
        private static readonly DateTime Min = new DateTime(1753, 1, 1);
        private static readonly DateTime Max = new DateTime(2037, 12, 31);

        [Theory]
        [InlineData("2024/03/15", "5", "2024-03-05")]      // a day of the shown month
        [InlineData("2024/03/15", "2020", "2020-03-10")]   // a year inside the range
        [InlineData("2024/03/15", "1231", "2024-12-31")]   // outside the years: month and day
        [InlineData("2024/03/15", "315", "2024-03-15")]
        [InlineData("2024-3-15", "20240315", "2024-03-15")] // a full date: the box's text is read
        public void TypedDigitsCompleteToADate(string baseText, string typed, string expected)
        {
            // Each case pairs the box's text and the typed digits with the expected date; the
            // comment on each case says which reading of the digits applies.
            Assert.Equal(DateTime.Parse(expected), DateCommon.GetAutoCompleteDate(baseText, typed, Shown, Min, Max));
        }

        [Fact]
        public void NoDateFromTextThatIsNoNumberAndTodayForAnImpossibleDay()
        {
            // The slash makes the typed text non-numeric, so no date comes back.
            Assert.Null(DateCommon.GetAutoCompleteDate("", "3/1", Shown, Min, Max));
            // There is no day 45, so the result falls back to today.
            Assert.Equal(DateTime.Today, DateCommon.GetAutoCompleteDate("", "45", Shown, Min, Max));
            // Dots are not accepted as date separators.
            Assert.Null("2024.03.15".ToNullableDateTime());
        }

        [Theory]
        [InlineData("2024/03", "15", 0, true)]
        [InlineData("202403", "155", 1, true)]   // the selected digit is replaced
        [InlineData("202403", "155", 0, false)]  // nine digits
        [InlineData("2024", "1a", 0, false)]
        [InlineData("abc", "", 0, true)]         // nothing added
        public void InputAcceptsDigitsAndSeparatorsUpToEightDigits(string baseText, string added, int selected, bool accepted)
        {
            // In "155" with one selected digit, that digit is replaced, which leaves eight digits
            // in total. With none selected, the same input gives nine digits and is refused.
            Assert.Equal(accepted, DateCommon.InputValidation(baseText, added, selected));
        }
    }
}
