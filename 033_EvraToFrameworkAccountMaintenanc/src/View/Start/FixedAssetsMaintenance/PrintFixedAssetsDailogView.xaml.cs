/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for PrintFixedAssetsDailogView.xaml
    /// </summary>
    public partial class PrintFixedAssetsDailogView : UserControl
    {
        public PrintFixedAssetsDailogView()
        {
            // Reads the paired XAML into this instance; leaving it out yields an empty control.
            this.InitializeComponent();
        }
    }
}
