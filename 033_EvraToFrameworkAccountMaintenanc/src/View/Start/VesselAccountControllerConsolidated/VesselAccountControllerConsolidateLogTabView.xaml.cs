/*
 * A WPF user control with no behavior of its own; its layout and any data bindings all come from
 * its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountControllerConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerConsolidateLogTabView.xaml
    /// </summary>
    public partial class VesselAccountControllerConsolidateLogTabView : UserControl
    {
        public VesselAccountControllerConsolidateLogTabView()
        {
            // Reads the paired markup and creates its elements, so named children exist only after
            // this call returns.
            this.InitializeComponent();
        }
    }
}
