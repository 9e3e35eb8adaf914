/*
 * Checks that ToLongText and ToDecimalText remove commas and return null for text that is not a
 * whole number or a decimal.
 */
using CampaignEditor.UI.Common;
using Xunit;

namespace CampaignEditor.Tests.UI
{
    public class NumberCommonTests
    {
        [Fact]
        public void CommasAreDroppedAndOtherTextGivesNull()
        {
            Assert.Equal("-1234", NumberCommon.ToLongText("-1,234"));
            // A trailing decimal point is not accepted as a whole number.
            Assert.Null(NumberCommon.ToLongText("12."));
            Assert.Null(NumberCommon.ToLongText("1a"));
            Assert.Equal("-1234.5", NumberCommon.ToDecimalText("-1,234.5"));
            Assert.Null(NumberCommon.ToDecimalText("1.2.3"));
        }
    }
}
