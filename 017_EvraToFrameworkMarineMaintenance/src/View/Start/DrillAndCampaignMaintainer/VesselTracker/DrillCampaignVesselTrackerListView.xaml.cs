/*
 * A WPF user control whose code-behind does nothing but load its XAML layout when created.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.VesselTracker
{
    /// <summary>
    /// Interaction logic for DrillCampaignVesselTrackerListView.xaml
    /// </summary>
    public partial class DrillCampaignVesselTrackerListView : UserControl
    {
        public DrillCampaignVesselTrackerListView()
        {
            // Parses the XAML and wires up its named elements.
            InitializeComponent();
        }
    }
}
