/*
 * Code-behind for the vessel status timeline view: it loads its XAML and blanks the text of each
 * radial gauge label it is asked to format.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Maps;
using Microsoft.Practices.Prism.Regions;

namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus
{
    /// <summary>
    ///     Interaction logic for VesselStatusTimelineView.xaml
    /// </summary>
    public partial class VesselStatusTimelineView
    {
        public VesselStatusTimelineView()
        {
            InitializeComponent();
        }

        private void XamRadialGauge_FormatLabel(object sender, FormatRadialGaugeLabelEventArgs args)
        {
            // Replacing the text with an empty string leaves each formatted gauge label showing
            // nothing.
            args.Label = string.Empty;
        }
    }
}
