/*
 * A WPF user control whose code-behind only creates the control; all its elements and any bindings
 * are declared in the matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountControllerConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerConsolidatedSettingTabView.xaml
    /// </summary>
    public partial class VesselAccountControllerConsolidatedSettingTabView : UserControl
    {
        public VesselAccountControllerConsolidatedSettingTabView()
        {
            // Loads the XAML definition; if this call is skipped, the control renders blank and
            // named fields stay null.
            this.InitializeComponent();
        }
    }
}
