/*
 * Code-behind for a WPF user control that hides the labels of an Infragistics radial gauge.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus {
    
    
    /// <summary>
    /// VesselStatusMaxView
    /// </summary>
    public partial class VesselStatusMaxView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// VesselStatusMaxView
        /// </summary>
        public VesselStatusMaxView() {
            this.InitializeComponent();
        }
        
        private void XamRadialGauge_FormatLabel(object sender, Infragistics.Controls.Gauges.FormatRadialGaugeLabelEventArgs args) {
            // Every label the gauge formats becomes empty, so no scale text is drawn.
            args.Label = string.Empty;
        }
    }
}
