/*
 * A WPF user control whose code-behind holds only the constructor, so its content and bindings
 * must come from the markup it loads.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.VesselProcurementMaintainer
{
    using System.Windows.Controls;
    
    
    /// <summary>
    /// VesselProcurementMaintainerView
    /// </summary>
    public partial class VesselProcurementMaintainerView : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        public VesselProcurementMaintainerView()
        {
            // Must stay the constructor's first step; code after it can safely refer to named
            // elements.
            this.InitializeComponent();
        }
    }
}
