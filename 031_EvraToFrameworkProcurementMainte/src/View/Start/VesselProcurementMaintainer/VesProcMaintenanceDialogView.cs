/*
 * A WPF user control declared as a partial class, with a constructor that only loads its markup,
 * as in the sibling views.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer
{
    using System.Windows.Controls;
    
    
    /// <summary>
    /// VesProcMaintenanceDialogView
    /// </summary>
    public partial class VesProcMaintenanceDialogView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        
        public VesProcMaintenanceDialogView()
        {
            // Loads the markup through the IComponentConnector interface, which attaches named
            // elements and event handlers as they are created.
            this.InitializeComponent();
        }
    }
}
