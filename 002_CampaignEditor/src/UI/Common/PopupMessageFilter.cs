/*
 * Bridges WinForms message filtering to WPF for one popup. While the popup is open, each of the
 * eight keyboard messages is turned into a WPF MSG and raised through ComponentDispatcher, so WPF
 * input handlers see it. The value RaiseThreadMessage returns becomes the filter result, and true
 * tells WinForms the message was consumed. Any other message, and every message while the popup is
 * closed or null, returns false and passes through.
 */
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using FormsMessage = System.Windows.Forms.Message;
using IMessageFilter = System.Windows.Forms.IMessageFilter;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// System.Windows.Forms.Messageに対するメッセージフィルター
    /// </summary>
    internal class PopupMessageFilter : IMessageFilter
    {
        /// <summary>
        /// Win32 keyboard message IDs; the switch forwards exactly these eight values, 0x0100
        /// through 0x0107.
        /// </summary>
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_CHAR = 0x0102;
        private const int WM_DEADCHAR = 0x0103;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;
        private const int WM_SYSCHAR = 0x0106;
        private const int WM_SYSDEADCHAR = 0x0107;

        /// <summary>
        /// Reentrancy guard: a key message arriving while RaiseThreadMessage is still running
        /// returns false instead of being raised a second time.
        /// </summary>
        private bool _inPreFilterMessage;
        private Popup _popup;

        public PopupMessageFilter(Popup popup)
        {
            this._popup = popup;
        }

        /// <summary>
        /// メッセージフィルタ処理
        /// </summary>
        /// <param name="msg">ハンドル付きウィンドウオブジェクト</param>
        /// <returns>メーセージのフィルタ結果(true:処理　false:処理しない)</returns>
        public bool PreFilterMessage(ref FormsMessage msg)
        {
            // A closed popup lets every message through unchanged.
            if (this._popup == null || !this._popup.IsOpen)
            {
                return false;
            }

            switch (msg.Msg)
            {
                case WM_KEYDOWN:
                case WM_KEYUP:
                case WM_CHAR:
                case WM_DEADCHAR:
                case WM_SYSKEYDOWN:
                case WM_SYSKEYUP:
                case WM_SYSCHAR:
                case WM_SYSDEADCHAR:
                    if (this._inPreFilterMessage)
                    {
                        return false;
                    }

                    this._inPreFilterMessage = true;
                    try
                    {
                        var systemWindowsInteropMsg = ToSystemWindowsInteropMSG(msg);

                        // RaiseThreadMessage returns false (don't handle) if we haven't been initialized by ComponentDispatcher.
                        // This is because callers may raise thread messages only when needed.
                        // Initialization happens when ComponentDispatcher.ThreadPreprocessMessage is set via ComponentDispatcher.ThreadFilterMessage,
                        // which happens when a WPF message loop is started.
                        return ComponentDispatcher.RaiseThreadMessage(ref systemWindowsInteropMsg);
                    }
                    finally
                    {
                        // Clearing the flag in finally keeps the guard from staying set if raising
                        // the message throws.
                        this._inPreFilterMessage = false;
                    }

                default:
                    return false;
            }
        }

        /// <summary>
        /// System.Windows.Forms.MessageをSystem.Windows.Interop.MSGに変換
        /// </summary>
        /// <param name="msg">変換対象のメッセージ</param>
        /// <returns>変換後のメッセージ</returns>
        internal static MSG ToSystemWindowsInteropMSG(FormsMessage msg)
        {
            // The message time comes from GetMessageTime, and the cursor point is left at zero
            // because it is not carried over from the WinForms message.
            return new MSG
            {
                time = NativeMethods.GetMessageTime(),
                pt_x = 0,
                pt_y = 0,

                hwnd = msg.HWnd,
                lParam = msg.LParam,
                message = msg.Msg,
                wParam = msg.WParam
            };
        }
    }
}
