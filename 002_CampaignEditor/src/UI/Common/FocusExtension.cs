using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// View model flags that ask for focus: true moves focus to the element (or to its first
    /// focusable descendant) and the flag is set back to false, so the next request is seen again.
    /// </summary>
    public static class FocusExtension
    {
        public static readonly DependencyProperty IsFocusedProperty = DependencyProperty.RegisterAttached(
            "IsFocused", typeof(bool), typeof(FocusExtension),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsFocusedChanged));

        public static bool GetIsFocused(DependencyObject element)
        {
            return (bool)element.GetValue(IsFocusedProperty);
        }

        public static void SetIsFocused(DependencyObject element, bool value)
        {
            element.SetValue(IsFocusedProperty, value);
        }

        private static void OnIsFocusedChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var element = o as UIElement;
            if (element == null || !(bool)e.NewValue)
            {
                return;
            }

            element.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
            {
                if (element.Focusable)
                {
                    element.Focus();
                }
                else
                {
                    element.MoveFocus(new TraversalRequest(FocusNavigationDirection.First));
                }
                element.SetCurrentValue(IsFocusedProperty, false);
            }));
        }
    }
}
