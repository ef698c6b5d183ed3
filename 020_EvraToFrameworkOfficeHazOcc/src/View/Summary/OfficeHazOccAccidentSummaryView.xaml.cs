using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Summary
{
    /// <summary>
    /// Interaction logic for OfficeHazOccAccidentSummaryView.xaml
    /// </summary>
    public partial class OfficeHazOccAccidentSummaryView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeHazOccAccidentSummaryView"/> class.
        /// </summary>
        public OfficeHazOccAccidentSummaryView()
        {
            // Creates the busy indicator and all report-detail fields; the work-related radio
            // buttons share one group, so checking one clears the other.
            InitializeComponent();
        }
    }
}
