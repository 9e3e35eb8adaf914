/*
 * Checks that TextLengthGetter counts a string in three ways once the process-wide editor service
 * is set.
 */
using CampaignEditor.App;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Common;
using Xunit;

namespace CampaignEditor.Tests.UI
{
    // ApplicationService.Editor is process-wide; the hierarchy selector's tests set it too.
    [Collection(DataFolderCollection.Name)]
    public class TextLengthGetterTests
    {
        [Fact]
        public void CountsThroughTheProgramsEditor()
        {
            // The getter depends on this static service, so it must be set before the getter is
            // used.
            ApplicationService.Editor = new CampaignEditorService(1);
            var getter = new TextLengthGetter();

            // The normal count gives 6 characters. The Byte2 count weighs a, b, half-width ｶ and !
            // as 1 each and あ and 漢 as 2 each, giving 8. The Byte3 count weighs a, b and ! as 1
            // each and the other three characters as 3 each, giving 12.
            Assert.Equal(6, getter.Get("abｶあ漢!", LengthCountType.Normal));
            Assert.Equal(8, getter.Get("abｶあ漢!", LengthCountType.Byte2));
            Assert.Equal(12, getter.Get("abｶあ漢!", LengthCountType.Byte3));
            // Null text counts as zero.
            Assert.Equal(0, getter.Get(null, LengthCountType.Byte2));
        }
    }
}
