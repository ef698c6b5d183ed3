/*
 * Code-behind for a WPF user control that holds no state or handlers and only loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation
{
    /// <summary>
    /// Interaction logic for FixedAssetsErrorListingDialogView.xaml
    /// </summary>
    public partial class FixedAssetsErrorListingDialogView : UserControl
    {
        #region Constructors

        public FixedAssetsErrorListingDialogView()
        {
            // Reads the XAML and builds its elements into this instance.
            InitializeComponent();
        }

        #endregion Constructors
    }
}
