using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for DrillCampaignMaintainerLogsTabView.xaml
    /// </summary>
    public partial class DrillCampaignMaintainerLogsTabView : UserControl
    {
        #region Construtors
        /// <summary>
        /// Initializes a new instance of the DrillCampaignMaintainerLogsTabView class.
        /// </summary>
        public DrillCampaignMaintainerLogsTabView()
        {
            // Loads the log tab layout from XAML; any handler or field that uses named elements
            // must be wired after this call, not before.
            InitializeComponent();
        }
        #endregion
    }
}
