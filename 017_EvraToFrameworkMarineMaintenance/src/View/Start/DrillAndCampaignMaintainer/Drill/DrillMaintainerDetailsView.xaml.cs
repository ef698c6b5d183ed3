/*
 * A plain WPF user control whose code-behind only triggers loading of its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.Drill
{
    /// <summary>
    /// Interaction logic for DrillMaintainerDetailsView.xaml
    /// </summary>
    public partial class DrillMaintainerDetailsView : UserControl
    {
        #region Constructor
        public DrillMaintainerDetailsView()
        {
            // Without this call the control would display nothing.
            InitializeComponent();
        }
        #endregion
    }
}
