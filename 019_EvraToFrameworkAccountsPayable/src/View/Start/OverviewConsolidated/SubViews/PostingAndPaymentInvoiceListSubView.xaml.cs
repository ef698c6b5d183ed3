/*
 * WPF user control whose constructor calls InitializeComponent to create the elements declared in
 * its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated.SubViews
{
    public partial class PostingAndPaymentInvoiceListSubView : UserControl
    {
        public PostingAndPaymentInvoiceListSubView()
        {
            InitializeComponent();
        }
    }
}
