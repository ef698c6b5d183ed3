/*
 * A WPF user control whose content is defined entirely in its XAML markup, which the code-behind
 * loads at construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetDepreciation
{
    /// <summary>
    /// Interaction logic for FixedAssetDepreciationHistoryView.xaml
    /// </summary>
    public partial class FixedAssetDepreciationHistoryView : UserControl
    {
        public FixedAssetDepreciationHistoryView()
        {
            // The control has no content until this call loads the generated markup.
            InitializeComponent();
        }
    }
}
