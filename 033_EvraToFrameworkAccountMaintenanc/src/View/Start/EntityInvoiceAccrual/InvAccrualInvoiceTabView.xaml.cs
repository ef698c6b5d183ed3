/*
 * Code-behind for a WPF user control; InitializeComponent loads its markup, and the class adds no
 * behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for InvAccrualInvoiceTabView.xaml
    /// </summary>
    public partial class InvAccrualInvoiceTabView : UserControl
    {
        public InvAccrualInvoiceTabView()
        {
            InitializeComponent();
        }
    }
}
