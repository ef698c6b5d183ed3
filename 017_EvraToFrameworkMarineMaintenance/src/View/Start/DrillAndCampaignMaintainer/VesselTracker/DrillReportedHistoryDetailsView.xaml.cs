/*
 * Constructs a WPF user control from its XAML; the code-behind adds no logic of its own.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselTracker
{
    /// <summary>
    /// Interaction logic for DrillReportedHistoryDetailsView.xaml
    /// </summary>
    public partial class DrillReportedHistoryDetailsView : UserControl
    {
        public DrillReportedHistoryDetailsView()
        {
            // Runs once for each constructed control.
            InitializeComponent();
        }
    }
}
