/*
 * Code-behind for the shell window. It connects the view model, a screen-capture callback, a
 * messenger subscription and a Win32 message hook. Once the native handle exists, the hook handles
 * WM_GETMINMAXINFO so that a maximized window fills the nearest monitor's work area. Closing may
 * start an end-session request, then broadcasts shutdown, unsubscribes and clears the data
 * context. After the window has closed, the dispatcher is shut down.
 */
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Shell.ViewModel;

namespace EvraTo.Framework.Shell.View
{
    ///<summary>
    /// Interaction logic for ShellView.xaml
    ///</summary>
    public partial class ShellView
    {
        [DllImport("user32", EntryPoint = "GetMonitorInfo")]
        internal static extern bool GetMonitorInfo(IntPtr hMonitor, WindowsStructures.MONITORINFO lpmi);

        [DllImport("User32", EntryPoint = "MonitorFromWindow")]
        internal static extern IntPtr MonitorFromWindow(IntPtr handle, int flags);

        public ShellView(ShellViewModel vm)
        {
            this.InitializeComponent();
            this.DataContext = vm;
            // The header bar's capture requests are answered by CaptureContentBorder, and its
            // returned string goes back to the requester.
            vm.HeaderBar.CaptureContentRequested += CaptureContentBorder;
            this.Closing += this.OnClosing;
            this.SourceInitialized += this.OnSourceInitialized;
            // This registration is paired with the Unregister call in OnClosing.
            Messenger.Default.Register<ActivateShipsure>(this, ActivateShipsureApplication);
        }

        private void ActivateShipsureApplication(ActivateShipsure data)
        {
            WindowState = WindowState.Maximized;
            // Turning Topmost on and then off brings the window in front of others without leaving
            // it pinned above them.
            Topmost = true;
            Activate();
            Topmost = false;
        }

        private string CaptureContentBorder(string title)
        {
            var parent = Application.Current.MainWindow;
            var captureContentPath = Path.Combine(Path.GetTempPath(), "ShipsureTemp");
            // A null or empty title falls back to a fixed default file name.
            if (string.IsNullOrEmpty(title))
            {
                title = "TGStepSS.png";
            }
            // Captures from the main window, passing both overlay containers, into a ShipsureTemp
            // folder under the user's temp path, and returns whatever the helper returns.
            return SharedFunctions.CaptureElement(parent, new List<FrameworkElement>
                    {
                        OverlayContainer,
                        OverlayContainerPreview
                    }, captureContentPath, title);
        }

        /// <summary>
        /// Get the moinitor size
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="lParam"></param>
        private static void WmGetMinMaxInfo(IntPtr hwnd, IntPtr lParam)
        {

            // Windows supplies the structure through lParam. It is read here, adjusted, and
            // written back at the end.
            var mmi = (WindowsStructures.MINMAXINFO)Marshal.PtrToStructure(lParam, typeof(WindowsStructures.MINMAXINFO));
            // Adjust the maximized size and position to fit the work area of the correct monitor
            const int MONITOR_DEFAULTTONEAREST = 0x00000002;
            var monitor = MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST);

            if (monitor != IntPtr.Zero)
            {

                var monitorInfo = new WindowsStructures.MONITORINFO();
                GetMonitorInfo(monitor, monitorInfo);
                var rcWorkArea = monitorInfo.rcWork;
                var rcMonitorArea = monitorInfo.rcMonitor;
                // Position is relative to the monitor origin. Example: a monitor at left 0 with a
                // 40-pixel taskbar on its left has work-area left 40, so x is 40 and, for a
                // 1920-wide monitor, the width is 1920 - 40 = 1880.
                mmi.ptMaxPosition.x = Math.Abs(rcWorkArea.left - rcMonitorArea.left);
                mmi.ptMaxPosition.y = Math.Abs(rcWorkArea.top - rcMonitorArea.top);
                mmi.ptMaxSize.x = Math.Abs(rcWorkArea.right - rcWorkArea.left);
                mmi.ptMaxSize.y = Math.Abs(rcWorkArea.bottom - rcWorkArea.top);
            }

            // Writing the structure back is what makes Windows use the adjusted maximize size and
            // position.
            Marshal.StructureToPtr(mmi, lParam, true);
        }

        private static IntPtr WindowProc(
                            IntPtr hwnd,
                            int msg,
                            IntPtr wParam,
                            IntPtr lParam,
                            ref bool handled)
        {
            switch (msg)
            {
                // Marking the message as handled stops further default processing, and the hook
                // returns zero.
                case 0x0024:/* WM_GETMINMAXINFO */
                    WmGetMinMaxInfo(hwnd, lParam);
                    handled = true;
                    break;
            }

            return (IntPtr)0;
        }

        private void OnSourceInitialized(object sender, System.EventArgs eventArgs)
        {
            // The hook needs a native window handle, which does not exist until SourceInitialized,
            // so it cannot be attached in the constructor.
            HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(WindowProc);
        }

        /// <summary>
        /// Cleaning code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClosing(object sender, CancelEventArgs e)
        {
            var isCloud = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));
            var securityService = ServiceLocator.Current.GetInstance<ISecurityService>();
            var currentAccessToken = securityService.GetCurrentOMNIAccessToken();
            // The end-session request is made only when the vessel setting is true, the user is
            // logged in and a non-blank access token exists.
            if (isCloud && securityService.IsLoggedIn && currentAccessToken != null && !string.IsNullOrWhiteSpace(currentAccessToken.Token))
            {
                // The path is appended directly, so the configured authority address must end with
                // a slash.
                Process.Start(ConfigurationManager.AppSettings["OMNIAuthorityURL"] + "connect/endsession");
            }
            // Shutdown is broadcast before this window unregisters and drops its data context.
            Messenger.Default.Send(new AppShutdownMessage());
            Messenger.Default.Unregister<ActivateShipsure>(this, ActivateShipsureApplication);
            if (this.DataContext != null)
            {
                this.DataContext = null;
            }
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            // Stops the application's dispatcher, which ends its message loop.
            Application.Current.Dispatcher.InvokeShutdown();
        }
    }
}
