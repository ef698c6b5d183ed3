/*
 * WPF user control code-behind that only builds itself from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteSummaryView.xaml
    /// </summary>
    public partial class ViewEntitySupplierQuoteSummaryView : UserControl
    {
        public ViewEntitySupplierQuoteSummaryView()
        {
            // Creates the markup's elements, so any constructor code added later belongs after
            // this call.
            this.InitializeComponent();
        }
    }
}
