/*
 * Code-behind for a WPF user control whose only job here is loading the XAML that defines its
 * content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated.SubViews
{
    /// <summary>
    /// Interaction logic for ComparatorInvoiceListSubView.xaml
    /// </summary>
    public partial class ComparatorInvoiceListSubView : UserControl
    {
        public ComparatorInvoiceListSubView()
        {
            // Named elements from the XAML can be used only after this call has built them.
            InitializeComponent();
        }
    }
}
