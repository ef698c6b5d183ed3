using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Summary
{
    /// <summary>
    /// Interaction logic for ObservationSummaryTabView.xaml
    /// </summary>
    public partial class ObservationSummaryTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ObservationSummaryTabView"/> class.
        /// </summary>
        public ObservationSummaryTabView()
        {
            // Creates every named field, from BusyIndicator down to the comment text boxes; none
            // of them can be used before this call.
            InitializeComponent();
        }
    }
}
