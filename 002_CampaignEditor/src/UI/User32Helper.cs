/*
 * An extension method that turns a window's minimize and maximize style bits on or off. It reads
 * the window style, sets or clears one bit for each non-null flag, and writes the style back; a
 * null flag leaves its bit unchanged.
 */
using System.Windows;
using System.Windows.Interop;

namespace CampaignEditor.UI
{
    public static class User32Helper
    {
        public static void SetUser32(this Window window, bool? canMinimize, bool? canMaximize)
        {
            // The native window must already exist, because the handle is read from it.
            var hWnd = new WindowInteropHelper(window).Handle;
            var initialStyle = User32.GetWindowLong(hWnd, -16);

            if (canMinimize != null)
            {
                if (canMinimize.Value)
                {
                    initialStyle |= 0x00020000;
                }
                else
                {
                    initialStyle &= ~(0x00020000);
                }
            }

            if (canMaximize != null)
            {
                if (canMaximize.Value)
                {
                    initialStyle |= 0x00010000;
                }
                else
                {
                    initialStyle &= ~(0x00010000);
                }
            }

            User32.SetWindowLong(hWnd, -16, initialStyle);
        }
    }
}
