using System;
using System.Windows;

namespace CampaignEditor.UI.Common
{
    public static class ExtensionMethods
    {
        private static readonly Action EmptyDelegate = delegate { };

        public static void Refresh(this UIElement uiElement)
        {
        }
    }
}
