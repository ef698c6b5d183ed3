/*
 * Code-behind for a WPF user control that just loads its XAML when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    public partial class EntityInvoiceAccrualStartView : UserControl
    {
        public EntityInvoiceAccrualStartView()
        {
            InitializeComponent();
        }
    }
}
