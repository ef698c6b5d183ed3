using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsLogTabView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsLogTabView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsLogTabView"/> class.
        /// </summary>
        public DrillsAndCampaignsLogTabView()
        {
            // Loads the audit grid from the markup, so its columns and group box are only
            // reachable after this call returns.
            InitializeComponent();
        }     
    }
}
