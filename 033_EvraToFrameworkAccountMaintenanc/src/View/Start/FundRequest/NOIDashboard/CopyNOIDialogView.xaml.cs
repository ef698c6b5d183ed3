/*
 * Code-behind for a WPF user control whose whole content is the markup it loads when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Interaction logic for CopyNOIDialogView.xaml
    /// </summary>
    public partial class CopyNOIDialogView : UserControl
    {
        public CopyNOIDialogView()
        {
            // Builds the visual tree from the compiled XAML, and nothing else runs here.
            InitializeComponent();
        }
    }
}
