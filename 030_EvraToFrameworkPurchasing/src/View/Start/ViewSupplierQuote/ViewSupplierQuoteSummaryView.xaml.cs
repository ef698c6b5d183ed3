/*
 * WPF user control whose code-behind only loads its XAML markup; the imported view-model namespace
 * goes unused here.
 */
using EvraTo.Framework.Purchasing.ViewModel.Start.ViewSupplierQuote;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewSupplierQuoteSummaryView.xaml
    /// </summary>
    public partial class ViewSupplierQuoteSummaryView : UserControl
    {
        public ViewSupplierQuoteSummaryView()
        {
            // Creates the elements declared in the XAML; the control is empty until this runs.
            InitializeComponent();
        }
    }
}
