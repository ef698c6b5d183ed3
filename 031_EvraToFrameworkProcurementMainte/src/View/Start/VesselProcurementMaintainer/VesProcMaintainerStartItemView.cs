/*
 * A WPF user control with no logic of its own: its constructor only loads the control's markup.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer
{
    using System.Windows.Controls;

    public partial class VesProcMaintainerStartItemView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        public VesProcMaintainerStartItemView()
        {
            // Has to run first, so elements declared in the markup exist before anything touches
            // them.
            this.InitializeComponent();
        }
    }
}
