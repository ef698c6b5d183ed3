/*
 * Code-behind that ties this partial class to its XAML-declared layout.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetSubclass
{
    public partial class FixedAssetSubclassStartView
    {
        public FixedAssetSubclassStartView()
        {
            // Loads the markup's controls into this view.
            this.InitializeComponent();
        }
    }
}
