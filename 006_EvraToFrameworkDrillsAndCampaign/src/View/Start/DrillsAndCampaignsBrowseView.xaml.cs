using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for DrillsAndCampaignsBrowseView.xaml
    /// </summary>
    public partial class DrillsAndCampaignsBrowseView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillsAndCampaignsBrowseView"/> class.
        /// </summary>
        public DrillsAndCampaignsBrowseView()
        {
            // InitializeComponent creates the date pickers, ribbon groups and VTabControl declared
            // in XAML. Nothing that uses them can run before it.
            this.InitializeComponent();
        }
    }
}
