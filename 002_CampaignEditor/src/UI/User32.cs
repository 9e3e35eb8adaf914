/*
 * P/Invoke bindings to user32 GetWindowLong and SetWindowLong, which read and replace a window's
 * 32-bit value at an index such as GWL_STYLE.
 */
using System;
using System.Runtime.InteropServices;

namespace CampaignEditor.UI
{
    /// <summary>
    /// user32.dllの関数定義
    /// </summary>
    public static class User32
    {
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr hwnd, int index, int value);
    }
}
