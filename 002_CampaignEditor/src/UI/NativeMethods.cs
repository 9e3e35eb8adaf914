/*
 * Win32 user32 calls used by the WPF UI, with wrappers that convert between WPF objects and window
 * handles. RemoveMenu maps each requested button to its system-menu command and deletes that entry
 * from the window's system menu. GetWindowRect converts the native edge coordinates into a WPF
 * Rect, and SetActiveWindowFromVisual finds the window handle hosting a visual and activates it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace CampaignEditor.UI
{
    public static class NativeMethods
    {
        public enum SystemMenuButton
        {
            Minimize,
            Maximize,
            Close
        }
        /// <summary>
        /// System-menu command identifiers are passed with MF_BYCOMMAND, so RemoveMenu finds
        /// entries by command rather than by position.
        /// </summary>
        const uint SC_MINIMIZE = 0xF020;
        const uint SC_MAXIMIZE = 0xF030;
        const uint SC_CLOSE = 0xF060;

        const uint MF_BYCOMMAND = 0x00000000;

        [DllImport("user32.DLL")]
        private static extern uint RemoveMenu(IntPtr hMenu, uint nPosition, uint wFlags);

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        internal static extern int TrackPopupMenuEx(IntPtr hmenu, uint fuFlags, int x, int y, IntPtr hwnd, IntPtr lptpm);

        [DllImport("user32.dll")]
        internal static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The field order must match the native structure, because the native call fills it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        private static extern bool GetWindowRectNative(IntPtr hWnd, out RECT rect);

        internal static bool GetWindowRect(IntPtr hWnd, out Rect rect)
        {
            bool result = GetWindowRectNative(hWnd, out RECT r);
            // Native edges become a position and a size; for example left 100 and right 300 give a
            // width of 200.
            rect = new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
            return result;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetMessageTime();

        public static void SetActiveWindowFromVisual(Visual visual)
        {
            if (visual != null)
            {
                // A visual that is not hosted in an HWND-backed presentation source is ignored
                // without error.
                if (PresentationSource.FromVisual(visual) is HwndSource hwndSource)
                {
                    NativeMethods.SetActiveWindow(hwndSource.Handle);
                }
            }
        }

        /// <summary>
        /// システムメニューの項目を削除
        /// </summary>
        public static void RemoveMenu(Window window, params SystemMenuButton[] targetButtons)
        {
            // The handle is zero until the native window exists, so call this after the window has
            // been created.
            var hWnd = new WindowInteropHelper(window).Handle;

            foreach(var item in targetButtons)
            {
                uint scCommand;

                switch(item)
                {
                    case SystemMenuButton.Minimize:
                        scCommand = SC_MINIMIZE;
                        break;
                    case SystemMenuButton.Maximize:
                        scCommand = SC_MAXIMIZE;
                        break;
                    case SystemMenuButton.Close:
                        scCommand = SC_CLOSE;
                        break;
                    default:
                        // Unrecognized values are skipped.
                        continue;
                }

                // Passing false for bRevert returns the window's current menu so that it can be
                // changed.
                RemoveMenu(NativeMethods.GetSystemMenu(hWnd, false), scCommand, MF_BYCOMMAND);
            }

        }
    }
}
