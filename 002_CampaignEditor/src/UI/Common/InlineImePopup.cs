/*
 * A popup that keeps keyboard and IME input working for text boxes inside it. Each instance
 * registers a WinForms message filter that forwards key messages to WPF while the popup is open. A
 * class-wide handler activates the native window of any TextBoxBase about to take keyboard focus.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using FormsApplication = System.Windows.Forms.Application;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// IME変換中StatusWindowを表示させるためのユーザーコントロール
    /// </summary>
    /// <remarks>
    /// .NET Framework 3.5にのみ存在する不具合
    /// (.NET Framework 4では修正済み)
    /// を回避するためのクラス
    /// </remarks>
    public class InlineImePopup : Popup
    {
        static InlineImePopup()
        {
            // The final true makes the handler run even when the focus event is already marked
            // handled.
            EventManager.RegisterClassHandler(typeof(InlineImePopup),
                UIElement.PreviewGotKeyboardFocusEvent,
                new KeyboardFocusChangedEventHandler(OnPreviewGotKeyboardFocus),
                true
            );
        }

        public InlineImePopup()
        {
            // Every constructed popup adds its own filter to the WinForms application.
            FormsApplication.AddMessageFilter(new PopupMessageFilter(this));
        }

        private static void OnPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (e.NewFocus is TextBoxBase textBoxBase)
            {
                NativeMethods.SetActiveWindowFromVisual(textBoxBase);
            }
        }
    }
}
