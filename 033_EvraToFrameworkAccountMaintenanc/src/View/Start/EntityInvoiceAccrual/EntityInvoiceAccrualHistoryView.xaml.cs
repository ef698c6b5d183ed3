/*
 * Code-behind for a WPF user control that only loads its XAML markup on construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    public partial class EntityInvoiceAccrualHistoryView : UserControl
    {
        public EntityInvoiceAccrualHistoryView()
        {
            InitializeComponent();
        }
    }
}
