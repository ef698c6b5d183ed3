/*
 * Holds no logic beyond construction, which builds the control's element tree from its XAML
 * markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselTracker
{
    /// <summary>
    /// Interaction logic for DrillCampaignReportedHistoryView.xaml
    /// </summary>
    public partial class DrillCampaignReportedHistoryView : UserControl
    {
        public DrillCampaignReportedHistoryView()
        {
            // Named elements from the XAML are null until this runs.
            InitializeComponent();
        }
    }
}
