/*
 * Code-behind for a WPF user control that adds nothing beyond loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for EditAssetDetailView.xaml
    /// </summary>
    public partial class EditAssetDetailView : UserControl
    {
        public EditAssetDetailView()
        {
            // Generated from the XAML; parses the markup and wires up its named elements.
            InitializeComponent();
        }
    }
}
