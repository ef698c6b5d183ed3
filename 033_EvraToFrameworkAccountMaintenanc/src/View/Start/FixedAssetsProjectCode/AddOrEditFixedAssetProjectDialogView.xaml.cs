/*
 * Code-behind that ties this partial class to its XAML layout.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsProjectCode
{
    public partial class AddOrEditFixedAssetProjectDialogView
    {
        public AddOrEditFixedAssetProjectDialogView()
        {
            // Must run before any named XAML element is touched.
            this.InitializeComponent();
        }
    }
}
