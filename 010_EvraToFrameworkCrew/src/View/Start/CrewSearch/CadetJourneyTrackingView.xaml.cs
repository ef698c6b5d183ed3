using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewSearch
{
    /// <summary>
    /// Interaction logic for CadetJourneyTrackingView.xaml
    /// </summary>    
    public partial class CadetJourneyTrackingView : UserControl
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CadetJourneyTrackingView()
        {
            // Builds the tree from CadetJourneyTrackingView.xaml; the named filters, toolbar and
            // grid are null until this has run.
            this.InitializeComponent();
        }
    }
}
