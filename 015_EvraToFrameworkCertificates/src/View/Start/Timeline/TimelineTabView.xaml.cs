/*
 * Code-behind for a Gantt timeline tab that scrolls the timeline to fifteen days before now on a
 * "LoadVisibleRange" message and suppresses Backspace key presses.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls.GanttView;

namespace EvraTo.Framework.Certificates.View.Start.Timeline
{
    /// <summary>
    /// Interaction logic for TimelineTabView.xaml
    /// </summary>
    public partial class TimelineTabView
    {
        public TimelineTabView()
        {
            InitializeComponent();
            // Every NotificationMessage on the default messenger reaches NotifyMe, which filters
            // by text.
            Messenger.Default.Register<NotificationMessage>(this, NotifyMe);
        }
        public void NotifyMe(NotificationMessage notificationMessage)
        {
            if (notificationMessage.Notification.Equals("LoadVisibleRange"))
            {
                // Uses the current local time minus 15 days.
                this.GanttViewTimeline.ScrollingService.ScrollToDateTime(DateTime.Now.AddDays(-15));
            }
        }

        private void PreventBackSpace_OnPreviewKeyDown(object sender, KeyEventArgs eventArgs)
        {
            if (eventArgs.Key == Key.Back)
            {
                // Handling it in the preview stage keeps Backspace from reaching the inner
                // controls.
                eventArgs.Handled = true;
            }
        }
    }
}
