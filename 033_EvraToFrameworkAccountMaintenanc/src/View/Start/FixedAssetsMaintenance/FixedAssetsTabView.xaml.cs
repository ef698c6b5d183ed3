/*
 * Code-behind for a WPF user control that only loads its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetsTabView.xaml
    /// </summary>
    public partial class FixedAssetsTabView : UserControl
    {
        public FixedAssetsTabView()
        {
            // Builds the control's content from the XAML; without this call the control renders
            // empty.
            this.InitializeComponent();
        }
    }
}
