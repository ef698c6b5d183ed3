/*
 * A WPF user control whose constructor does nothing but load its markup and connect its parts.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselResponsibility
{
    using System.Windows.Controls;
    
    
    public partial class AddEditVesselResponsibilityView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        public AddEditVesselResponsibilityView()
        {
            // Builds the control from markup; any added constructor logic belongs after this call.
            this.InitializeComponent();
        }
    }
}
