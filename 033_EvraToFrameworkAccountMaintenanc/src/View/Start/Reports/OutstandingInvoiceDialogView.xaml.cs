/*
 * Code-behind for a WPF user control that only loads its XAML markup on construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class OutstandingInvoiceDialogView : UserControl
    {
        public OutstandingInvoiceDialogView()
        {
            InitializeComponent();
        }
    }
}
