namespace EvraTo.Framework.SentinelDashboard.View.FleetDetails
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Telerik.Windows.Controls;

    using EvraTo.Framework.Resource.Helpers;
    using EvraTo.Framework.SentinelDashboard.ViewModel;

    /// <summary>
    /// Interaction logic for FleetVesselView.xaml.
    /// </summary>
    public partial class FleetVesselView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FleetVesselView"/> class.
        /// </summary>
        public FleetVesselView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// When mouse wheel is used on the vessel list, then the DoubleGridLayoutPresenter also scrolls, which is not 
        /// appropriate.
        /// Simulate a bubbling event from the ScrollViewer to its parent.
        /// </summary>
        /// <param name="sender">The scroll viewer</param>
        /// <param name="e">Mouse wheel event arguments</param>
        private void ScrollViewerFleetVessels_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // mark the event as handled, so it doesn't call it twice
            if (!e.Handled)
            {
                // Handling the original stops the inner ScrollViewer from scrolling, and the
                // Handled check keeps the re-raised copy from being processed a second time.
                e.Handled = true;
                // A fresh MouseWheelEvent is built with the same device, timestamp and delta, so
                // the parent scrolls by the same amount the user asked for.
                var eventArgument = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
                eventArgument.RoutedEvent = MouseWheelEvent;
                eventArgument.Source = sender;
                // Parent is cast without a null check, so the ScrollViewer must stay directly
                // inside an element for this to work.
                var parent = ((Control)sender).Parent as UIElement;
                parent.RaiseEvent(eventArgument);
            }
        }
        #endregion
    }



}
