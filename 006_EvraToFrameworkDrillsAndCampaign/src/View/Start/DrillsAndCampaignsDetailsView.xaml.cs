using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsDetailsView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsDetailsView
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsDetailsView"/> class.
        /// </summary>
        public DrillsAndCampaignsDetailsView()
        {
            // Builds the header, drill history grid and attachments grid from the markup; every
            // named element exists only after this call returns.
            InitializeComponent();
        }
    }
}
