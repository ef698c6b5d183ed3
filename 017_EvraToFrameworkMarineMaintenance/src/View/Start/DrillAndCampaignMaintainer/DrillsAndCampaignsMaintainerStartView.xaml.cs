/*
 * Code-behind for the drill and campaign maintainer start view; it only loads the layout defined
 * in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    public partial class DrillsAndCampaignsMaintainerStartView : UserControl
    {
        #region Constructor

        public DrillsAndCampaignsMaintainerStartView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
