using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start
{
    /// <summary>
    /// Interaction logic for DrillCampaignToBeDeletedListView.xaml
    /// </summary>
    public partial class DrillCampaignToBeDeletedListView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillCampaignToBeDeletedListView"/> class.
        /// </summary>
        public DrillCampaignToBeDeletedListView()
        {
            // InitializeComponent builds the grid, legend paths and ButtonConfirm from XAML. Code
            // that reaches those fields before this call finds them null.
            this.InitializeComponent();
        }
    }
}
