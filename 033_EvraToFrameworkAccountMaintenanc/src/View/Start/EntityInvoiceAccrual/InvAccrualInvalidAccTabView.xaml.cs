/*
 * Code-behind for a WPF user control whose constructor loads its XAML markup and does nothing
 * more.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityInvoiceAccrual
{
    /// <summary>
    /// Interaction logic for InvAccrualInvalidAccTabView.xaml
    /// </summary>
    public partial class InvAccrualInvalidAccTabView : UserControl
    {
        public InvAccrualInvalidAccTabView()
        {
            InitializeComponent();
        }
    }
}
