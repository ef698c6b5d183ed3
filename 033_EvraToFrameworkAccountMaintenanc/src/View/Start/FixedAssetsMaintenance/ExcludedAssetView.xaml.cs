/*
 * WPF user control code-behind; all content and bindings are declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for ExcludedAssetView.xaml
    /// </summary>
    public partial class ExcludedAssetView : System.Windows.Controls.UserControl
    {
        public ExcludedAssetView()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
