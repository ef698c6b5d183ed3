using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    /// <summary>
    /// Interaction logic for CampaignMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class CampaignMaintainerDetailsTabView : UserControl
    {
        #region Contructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CampaignMaintainerDetailsTabView"/> class.
        /// </summary>
        public CampaignMaintainerDetailsTabView()
        {
            // Loads the details tab layout from XAML; named elements declared there exist only
            // after this call, so later constructor code must follow it.
            InitializeComponent();
        }
        #endregion
    }
}
