/*
 * A WPF user control whose only code is a constructor that builds its visual tree from markup.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer
{
    using System.Windows.Controls;
    
    
    public partial class VesProcMaintainerStartItemsView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        public VesProcMaintainerStartItemsView()
        {
            // Creates and connects the markup's elements; skipping it would leave the control
            // empty.
            this.InitializeComponent();
        }
    }
}
