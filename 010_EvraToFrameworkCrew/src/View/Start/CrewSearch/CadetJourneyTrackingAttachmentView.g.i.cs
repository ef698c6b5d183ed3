namespace EvraTo.Framework.Crew.View.Start.CrewSearch {
    
    
    /// <summary>
    /// CadetJourneyTrackingAttachmentView
    /// </summary>
    public partial class CadetJourneyTrackingAttachmentView : System.Windows.Controls.UserControl {
        
        public CadetJourneyTrackingAttachmentView() {
            InitializeComponent();
        }
    }
}
