/*
 * Builds a WPF user control, giving it a Prism region manager before its markup loads.
 */
namespace EvraTo.Framework.Dashboard.Superintendent.View {
    
    
    /// <summary>
    /// StartView
    /// </summary>
    public partial class StartView : System.Windows.Controls.UserControl {
        
        /// <summary>
        /// StartView
        /// </summary>
        public StartView(Microsoft.Practices.Prism.Regions.IRegionManager regionManager) {
            // The attach is skipped when a region already bears this control's Name.
            if (!regionManager.Regions.ContainsRegionWithName(this.Name)) Microsoft.Practices.Prism.Regions.RegionManager.SetRegionManager(this, regionManager);
            this.InitializeComponent();
        }
    }
}
