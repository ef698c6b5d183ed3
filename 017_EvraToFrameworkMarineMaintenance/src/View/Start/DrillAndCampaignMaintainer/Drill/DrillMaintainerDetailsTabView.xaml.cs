/*
 * Code-behind for a WPF user control that adds no behaviour of its own; all its content comes from
 * the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer.Drill
{
    /// <summary>
    /// Interaction logic for DrillMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class DrillMaintainerDetailsTabView : UserControl
    {
        #region Constructor
        public DrillMaintainerDetailsTabView()
        {
            // Builds the element tree from XAML, so it must run before any code touches the
            // control's children.
            InitializeComponent();
        }
        #endregion
    }
}
