namespace EvraTo.Framework.Crew.View.Start.CrewSearch {
    
    
    /// <summary>
    /// CadetJourneyTrackingAdditionalDetailsView
    /// </summary>
    public partial class CadetJourneyTrackingAdditionalDetailsView : System.Windows.Controls.UserControl {
        
        public CadetJourneyTrackingAdditionalDetailsView() {
            InitializeComponent();
        }
    }
}
