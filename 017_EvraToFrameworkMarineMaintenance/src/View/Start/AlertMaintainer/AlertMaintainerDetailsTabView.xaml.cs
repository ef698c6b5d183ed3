/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML; it holds no state
 * or logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    /// <summary>
    /// Interaction logic for AlertMaintainerDetailsTabView.xaml
    /// </summary>
    public partial class AlertMaintainerDetailsTabView : UserControl
    {
        #region Constructor
        public AlertMaintainerDetailsTabView()
        {
            // Loads the elements declared in the paired XAML; without this call the control
            // renders empty.
            this.InitializeComponent();
        }
        #endregion
    }
}
