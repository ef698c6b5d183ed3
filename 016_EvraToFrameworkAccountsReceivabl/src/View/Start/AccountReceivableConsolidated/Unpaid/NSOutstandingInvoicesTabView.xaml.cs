/*
 * Code-behind for a WPF user control whose constructor loads the XAML markup and does nothing
 * else.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountReceivableConsolidated.Unpaid
{
    /// <summary>
    /// Interaction logic for NSOutstandingInvoicesTabView.xaml
    /// </summary>
    public partial class NSOutstandingInvoicesTabView : UserControl
    {
        public NSOutstandingInvoicesTabView()
        {
            // Generated call that loads this control's markup and creates its declared elements.
            InitializeComponent();
        }
    }
}
