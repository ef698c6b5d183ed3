/*
 * Code-behind for a WPF user control; all it does is load the control's markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation
{
    /// <summary>
    /// Interaction logic for FixedAssetDepreciationStartView.xaml
    /// </summary>
    public partial class FixedAssetDepreciationStartView : UserControl
    {
        #region Constructors

        public FixedAssetDepreciationStartView()
        {
            // Without this call the control would show nothing from its XAML.
            InitializeComponent();
        }

        #endregion
    }
}
