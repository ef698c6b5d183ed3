using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for UnrecordedAssetsGlTranTabView.xaml
    /// </summary>
    public partial class UnrecordedAssetsGlTranTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UnrecordedAssetsGlTranTabView()
        {
            // Builds the named toolbar, filter and grid elements from the XAML; both filter grids
            // are declared, and nothing here hides either one.
            InitializeComponent();
        }
    }
}
