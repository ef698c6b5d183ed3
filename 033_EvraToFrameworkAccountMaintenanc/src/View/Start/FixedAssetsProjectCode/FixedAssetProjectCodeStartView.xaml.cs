/*
 * Code-behind that loads its XAML layout when the view is constructed.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsProjectCode
{
    public partial class FixedAssetProjectCodeStartView
    {
        public FixedAssetProjectCodeStartView()
        {
            // Without this call the view shows no content.
            this.InitializeComponent();
        }
    }
}
