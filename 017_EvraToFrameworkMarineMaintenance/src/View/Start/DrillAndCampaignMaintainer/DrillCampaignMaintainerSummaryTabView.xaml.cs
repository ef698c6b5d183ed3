using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for DrillCampaignMaintainerSummaryTabView.xaml
    /// </summary>
    public partial class DrillCampaignMaintainerSummaryTabView : UserControl
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DrillCampaignMaintainerSummaryTabView"/> class.
        /// </summary>
        public DrillCampaignMaintainerSummaryTabView()
        {
            // Loads the summary tab layout from XAML; named elements declared there are created
            // here, so constructor code using them belongs after this call.
            InitializeComponent();
        }
        #endregion
    }
}
