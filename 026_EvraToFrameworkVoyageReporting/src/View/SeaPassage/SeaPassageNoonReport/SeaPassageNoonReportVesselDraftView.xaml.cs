/*
 * Code-behind for a WPF user control with no behavior beyond loading the markup that defines its
 * visual content.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportVesselDraftView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportVesselDraftView : UserControl
    {
        public SeaPassageNoonReportVesselDraftView()
        {
            // The generated initializer parses the XAML and connects named fields. Skipping it
            // would leave the control empty.
            InitializeComponent();
        }
    }
}
