/*
 * Forces pending rendering by synchronously dispatching an empty delegate at Render priority, so
 * Refresh returns only after queued work of higher priority has run.
 */
using System;
using System.Windows;
using System.Windows.Threading;

namespace CampaignEditor.UI.Common
{
    public static class ExtensionMethods
    {
        private static readonly Action EmptyDelegate = delegate { };

        public static void Refresh(this UIElement uiElement)
        {
            uiElement.Dispatcher.Invoke(DispatcherPriority.Render, EmptyDelegate);
        }
    }
}
