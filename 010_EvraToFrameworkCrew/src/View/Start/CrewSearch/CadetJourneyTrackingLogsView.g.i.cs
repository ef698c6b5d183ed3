namespace EvraTo.Framework.Crew.View.Start.CrewSearch {
    
    
    /// <summary>
    /// CadetJourneyTrackingLogsView
    /// </summary>
    public partial class CadetJourneyTrackingLogsView : System.Windows.Controls.UserControl {
        
        public CadetJourneyTrackingLogsView() {
            InitializeComponent();
        }
    }
}
