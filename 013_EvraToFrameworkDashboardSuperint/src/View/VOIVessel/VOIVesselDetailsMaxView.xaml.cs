/*
 * Code-behind for a WPF user control with no logic of its own; the constructor only loads its
 * markup through InitializeComponent.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View.VOIVessel {
    
    
    /// <summary>
    /// VOIVesselDetailsMaxView
    /// </summary>
    public partial class VOIVesselDetailsMaxView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// VOIVesselDetailsMaxView
        /// </summary>
        public VOIVesselDetailsMaxView() {
            this.InitializeComponent();
        }
    }
}
