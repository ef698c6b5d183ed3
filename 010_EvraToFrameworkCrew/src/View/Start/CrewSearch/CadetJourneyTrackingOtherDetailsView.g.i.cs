namespace EvraTo.Framework.Crew.View.Start.CrewSearch {
    
    
    /// <summary>
    /// CadetJourneyTrackingOtherDetailsView
    /// </summary>
    public partial class CadetJourneyTrackingOtherDetailsView : System.Windows.Controls.UserControl {
        
        public CadetJourneyTrackingOtherDetailsView() {
            InitializeComponent();
        }
        
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e) {
            EvraTo.Framework.Resource.Helpers.HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
