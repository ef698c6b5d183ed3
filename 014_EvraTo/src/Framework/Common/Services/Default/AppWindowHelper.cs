using System.Windows;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Brings the application's main window in front of other windows.
    /// </summary>
    public static class AppWindowHelper
    {
        /// <summary>
        /// A minimised window is restored first. Setting Topmost on and off again lifts the window
        /// above others without keeping it on top.
        /// </summary>
        public static void BringToFront()
        {
            var window = Application.Current?.MainWindow;
            if (window == null)
            {
                return;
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
