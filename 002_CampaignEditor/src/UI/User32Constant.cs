/*
 * Win32 constants: GWL_ indexes pick the style or extended style value, WS_ values are bits within
 * those styles, and WM_, SC_ and VK_ values identify messages, a system command and the F4 key.
 */
namespace CampaignEditor.UI
{
    /// <summary>
    /// user32.dllで用いる定数
    /// </summary>
    public static class User32Constant
    {
        public const int GWL_STYLE = -16;

        public const int GWL_EXSTYLE = -20;

        public const int WS_EX_CONTEXTHELP = 0x00000400;

        public const int WS_MAXIMIZEBOX = 0x00010000;

        public const int WS_MINIMIZEBOX = 0x00020000;

        public const int WS_SYSMENU = 0x00080000;

        public const int WM_SYSKEYDOWN = 0x0104;

        public const int WM_SYSCOMMAND = 0x0112;

        public const int SC_CONTEXTHELP = 0xF180;

        public const int VK_F4 = 0x73;
    }
}
