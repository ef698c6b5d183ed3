using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsStartView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsStartView"/> class.
        /// </summary>
        public DrillsAndCampaignsStartView()
        {
            // InitializeComponent creates the ribbon and grid elements declared in XAML. Until it
            // runs, names like GridViewDrillAndCampaignInformation are null.
            this.InitializeComponent();
        }
    }
}
