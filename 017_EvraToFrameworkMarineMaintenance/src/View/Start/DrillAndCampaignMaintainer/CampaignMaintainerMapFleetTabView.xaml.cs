using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for CampaignMaintainerMapFleetTabView.xaml
    /// </summary>
    public partial class CampaignMaintainerMapFleetTabView : UserControl
    {
        #region Contructures
        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignMaintainerMapFleetTabView"/> class.
        /// </summary>
        public CampaignMaintainerMapFleetTabView()
        {
            // Loads the fleet mapping tab layout from XAML; named elements are null until this
            // call returns, so nothing may touch them before it.
            InitializeComponent();
        }
        #endregion
    }
}
