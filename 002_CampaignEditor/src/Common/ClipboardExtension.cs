/*
 * Forwards text unchanged to the WPF Clipboard.SetText call.
 */
using System.Windows;

namespace CampaignEditor.Common
{
    public static class ClipboardExtension
    {
        public static void SetText(string text)
        {
            Clipboard.SetText(text);
        }
    }
}
