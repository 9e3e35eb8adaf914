/*
 * A text box that turns off the input method editor for itself as soon as it is constructed.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace CampaignEditor.UI.Controls.Base
{
    /// <summary>
    /// IMEを無効にしたテキストボックス
    /// </summary>
    public class InvalidImeTextBox : TextBox
    {
        public InvalidImeTextBox()
        {
            InputMethod.SetIsInputMethodEnabled(this, false);
        }
    }
}
