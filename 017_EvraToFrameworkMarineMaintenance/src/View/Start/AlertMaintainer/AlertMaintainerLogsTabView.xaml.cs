/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML; it holds no state
 * or logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    /// <summary>
    /// Interaction logic for AlertMaintainerLogsTabView.xaml
    /// </summary>
    public partial class AlertMaintainerLogsTabView : UserControl
    {
        #region Constructor
        public AlertMaintainerLogsTabView()
        {
            // Builds the XAML-declared element tree and its bindings; it must run before any named
            // element is used.
            this.InitializeComponent();
        }
        #endregion
    }
}
