/*
 * Code-behind for a WPF user control; the constructor calls InitializeComponent to load the
 * markup, and no other code is present.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for EntityInvoiceAccrualStartItemView.xaml
    /// </summary>
    public partial class EntityInvoiceAccrualStartItemView : UserControl
    {
        public EntityInvoiceAccrualStartItemView()
        {
            InitializeComponent();
        }
    }
}
