/*
 * A markup extension that turns a comma-separated list into a string array, for example "A, B,,C"
 * gives A, B and C: blank entries between commas are dropped and each entry is trimmed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace CampaignEditor.UI
{
    [MarkupExtensionReturnType(typeof(string[]))]
    public class EnumsExtension : MarkupExtension
    {
        public EnumsExtension(string enums)
        {
            Result = enums.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(str => str.Trim()).ToArray();
        }

        [ConstructorArgument("enums")]
        public string[] Result { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return Result;
        }
    }
}
