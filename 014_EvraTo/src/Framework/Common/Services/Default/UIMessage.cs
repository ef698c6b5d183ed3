/*
 * Builds a new Telerik RadWindow on each call and shows it without waiting. The two shorter
 * overloads pass nulls into the full one, so the first has no button and neither has a close
 * callback. The window sizes itself to a DockPanel that holds the message and, optionally, a
 * button, and it is centred on the application's main window when there is one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Shows a message to the user in a small window over the main window, without blocking it.
    /// The message type gives the header; an optional button runs its action and closes the
    /// message, and the close callback gets the custom object however the message was closed.
    /// </summary>
    public class UIMessage : IUIMessage
    {
        public void Show(MessageType messageType, object message)
        {
            Show(messageType, message, null, null, null, null);
        }

        public void Show(MessageType messageType, object message, string buttonContent, Action relayCommand)
        {
            Show(messageType, message, buttonContent, relayCommand, null, null);
        }

        public void Show(MessageType messageType, object message, string buttonContent, Action relayCommand, Action<object> onClose, object customObject)
        {
            // Owner stays null when Application.Current is null.
            var window = new RadWindow
            {
                Header = GetHeader(messageType),
                Owner = Application.Current != null ? Application.Current.MainWindow : null,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                ResizeMode = ResizeMode.NoResize,
                SizeToContent = true
            };

            var panel = new DockPanel { Margin = new Thickness(12), MinWidth = 260 };

            // A null, empty or whitespace buttonContent means no button at all, even when
            // relayCommand is given, so that action then never runs.
            if (!string.IsNullOrWhiteSpace(buttonContent))
            {
                var button = new Button { Content = buttonContent, MinWidth = 75, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 12, 0, 0) };
                // The action runs before the window closes, and a null action still closes it.
                button.Click += (s, e) =>
                {
                    relayCommand?.Invoke();
                    window.Close();
                };
                // The button is added before the message so the DockPanel docks it at the bottom,
                // and the message, as the last child, fills the rest.
                DockPanel.SetDock(button, Dock.Bottom);
                panel.Children.Add(button);
            }

            // A string becomes wrapped text at most 480 wide; any other object, null included,
            // goes into a ContentPresenter.
            panel.Children.Add(message is string text
                ? (UIElement)new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, MaxWidth = 480 }
                : new ContentPresenter { Content = message });

            window.Content = panel;

            if (onClose != null)
            {
                // The handler is only attached when onClose is given, and customObject is passed
                // as it is, null or not.
                window.Closed += (s, e) => onClose(customObject);
            }

            window.Show();
        }

        private static string GetHeader(MessageType messageType)
        {
            // Any other MessageType value gets the "Information" header.
            switch (messageType)
            {
                case MessageType.Success:
                    return "Success";
                case MessageType.Failure:
                    return "Error";
                case MessageType.Warning:
                    return "Warning";
                case MessageType.VesselAlert:
                    return "Vessel Alert";
                default:
                    return "Information";
            }
        }
    }
}
