/*
 * Tests the conversion of UI text to a model type and the by-value change test used when editing
 * entity values.
 */
using CampaignEditor.UI;
using Xunit;

namespace CampaignEditor.Tests.UI
{
    public class EntityValueHelperTests
    {
        [Fact]
        public void UiTextBecomesTheModelType()
        {
            // For numeric targets thousands commas are removed, but string targets keep them.
            Assert.Equal(1234567L, EntityValueHelper.UiToModelValue("1,234,567", typeof(long?)));
            Assert.Equal(12.5m, EntityValueHelper.UiToModelValue("12.5", typeof(decimal)));
            Assert.Equal("a,b", EntityValueHelper.UiToModelValue("a,b", typeof(string)));
        }

        [Fact]
        public void EmptyTextIsNoValueOnlyForNullableTargets()
        {
            Assert.Null(EntityValueHelper.UiToModelValue("", typeof(int?)));
            // Null text gives null even for a non-nullable target, whereas empty text throws for
            // one.
            Assert.Null(EntityValueHelper.UiToModelValue(null, typeof(int)));
            Assert.Throws<FormatException>(() => EntityValueHelper.UiToModelValue("", typeof(int)));
        }

        [Fact]
        public void ChangeIsTestedByValue()
        {
            Assert.False(EntityValueHelper.IsCangeValue(null, null));
            Assert.True(EntityValueHelper.IsCangeValue(null, 1));
            // Two separately boxed equal longs count as unchanged, so the comparison is by value
            // and not by reference.
            Assert.False(EntityValueHelper.IsCangeValue(5L, 5L));
            Assert.True(EntityValueHelper.IsCangeValue(5L, 6L));
        }
    }
}
