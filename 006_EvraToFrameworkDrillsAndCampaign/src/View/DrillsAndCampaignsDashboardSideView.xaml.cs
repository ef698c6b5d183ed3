using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsDashboardSideView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsDashboardSideView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsDashboardSideView"/> class.
        /// </summary>
        public DrillsAndCampaignsDashboardSideView()
        {
            // InitializeComponent must run before any named element from the XAML, such as
            // LookupControlVessel or TreeViewVesselFilters, is touched, since those fields are
            // only set by this call.
            this.InitializeComponent();
        }
    }
}
