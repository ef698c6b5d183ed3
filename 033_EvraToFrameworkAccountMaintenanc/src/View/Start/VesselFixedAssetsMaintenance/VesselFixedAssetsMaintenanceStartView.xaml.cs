/*
 * Code-behind that binds this partial class to the controls declared in XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselFixedAssetsMaintenance
{
    public partial class VesselFixedAssetsMaintenanceStartView
    {
        public VesselFixedAssetsMaintenanceStartView()
        {
            // Loads the markup and connects its named elements.
            this.InitializeComponent();
        }
    }
}
