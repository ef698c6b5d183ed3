/*
 * Code-behind for a WPF user control that passes its hyperlinks' navigation requests to a shared
 * helper.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus {
    
    
    /// <summary>
    /// VesselStatusMapView
    /// </summary>
    public partial class VesselStatusMapView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// VesselStatusMapView
        /// </summary>
        public VesselStatusMapView() {
            this.InitializeComponent();
        }
        
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e) {
            // The sender is cast to Hyperlink, so only Hyperlink elements may raise this; the args
            // go unused.
            EvraTo.Framework.Resource.Helpers.HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
