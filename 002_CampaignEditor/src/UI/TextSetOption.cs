/*
 * Options for setting text in a control: replace by default, set focus by default, and an optional
 * caret position.
 */
using System.Windows.Controls;

namespace CampaignEditor.UI
{
    public class TextSetOption
    {
        public int? AfterInsertedCaretPosition { get; set; }
        public TextSetMode Mode { get; set; } = TextSetMode.Replace;
        public bool SetFocus { get; set; } = true;
    }
}
