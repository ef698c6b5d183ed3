/*
 * Code-behind for a WPF user control whose constructor loads its XAML markup and adds nothing
 * else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class OutstandingPurchaseInvoiceCyvoFenDialogView : UserControl
    {
        public OutstandingPurchaseInvoiceCyvoFenDialogView()
        {
            InitializeComponent();
        }
    }
}
