/*
 * WPF user control code-behind that sets no DataContext, so its bindings resolve against one
 * inherited from a parent or assigned from outside.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for FixedAssetAuditLogDialogView.xaml
    /// </summary>
    public partial class FixedAssetAuditLogDialogView : System.Windows.Controls.UserControl
    {
        public FixedAssetAuditLogDialogView()
        {
            InitializeComponent();
        }
    }
}
