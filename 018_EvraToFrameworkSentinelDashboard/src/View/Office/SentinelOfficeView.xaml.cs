/*
 * Code-behind for an office view that passes mouse-wheel scrolling from an inner control up to its
 * parent.
 */
namespace EvraTo.Framework.SentinelDashboard.View.Office
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class SentinelOfficeView : UserControl
    {
        #region Constructors

        public SentinelOfficeView()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Other

        private void ScrollViewerFleetVessels_PreviewMouseWheel(object sender,
                                                                MouseWheelEventArgs e)
        {
            // Marking the event handled stops the inner scroll viewer from consuming the wheel;
            // events already handled are left alone.
            if (!e.Handled)
            {
                e.Handled = true;
                // The copy keeps the original device, timestamp and delta, so the parent element
                // scrolls by the same amount.
                MouseWheelEventArgs mouseWheelEventArgs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta)
                {
                    RoutedEvent = MouseWheelEvent,
                    Source = sender
                };
                UIElement uiElement = ((Control)sender).Parent as UIElement;
                uiElement.RaiseEvent(mouseWheelEventArgs);
            }
        }

        #endregion Other
    }
}
