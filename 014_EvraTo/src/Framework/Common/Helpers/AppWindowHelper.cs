using System.Windows;

namespace EvraTo.Framework.Common.Helpers
{
    /// <summary>
    /// Brings the program's main window in front of the user, e.g. when a notification asks to
    /// open an order.
    /// </summary>
    public static class AppWindowHelper
    {
        /// <summary>
        /// Restores the main window when it is minimised or hidden and activates it. Topmost is set
        /// and cleared again so the window comes above other programs without staying there.
        /// </summary>
        public static void BringToFront()
        {
            Window window = Application.Current != null ? Application.Current.MainWindow : null;
            if (window == null)
            {
                return;
            }

            if (!window.IsVisible)
            {
                window.Show();
            }

            if (window.WindowState == WindowState.Minimized)
            {
                window.WindowState = WindowState.Normal;
            }

            window.Activate();
            window.Topmost = true;
            window.Topmost = false;
            window.Focus();
        }
    }
}
