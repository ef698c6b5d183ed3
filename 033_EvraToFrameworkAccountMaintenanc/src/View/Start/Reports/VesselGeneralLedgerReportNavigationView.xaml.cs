/*
 * Plain WPF control code-behind; its layout and bindings are all declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class VesselGeneralLedgerReportNavigationView : UserControl
    {
        public VesselGeneralLedgerReportNavigationView()
        {
            // Loads the markup-defined visual tree.
            InitializeComponent();
        }
    }
}
