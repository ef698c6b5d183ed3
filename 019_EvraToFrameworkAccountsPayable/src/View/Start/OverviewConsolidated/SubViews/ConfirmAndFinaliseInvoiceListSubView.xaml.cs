/*
 * WPF user control; its constructor calls InitializeComponent to build the element tree from its
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated.SubViews
{
    public partial class ConfirmAndFinaliseInvoiceListSubView : UserControl
    {
        public ConfirmAndFinaliseInvoiceListSubView()
        {
            InitializeComponent();
        }
    }
}
