/*
 * Code-behind for a Telerik map user control that lets a button redraw its weather layer on
 * demand.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.AutoLog.View.AISSeaRoutes
{
    /// <summary>
    /// Interaction logic for AISSeaRoutesPlotView.xaml
    /// </summary>
    public partial class AISSeaRoutesPlotView : UserControl
    {
        public AISSeaRoutesPlotView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Click handler that asks the layer declared in the XAML to reload its items.
        /// </summary>
        private void UpdateButton_OnClick(object sender, RoutedEventArgs e)
        {
            WeatherVirtualizationLayer.Refresh();
        }
    }
}
