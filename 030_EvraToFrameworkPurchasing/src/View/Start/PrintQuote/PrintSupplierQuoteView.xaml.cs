/*
 * Code-behind for the print supplier quote view; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.PrintQuote
{
    /// <summary>
    /// Interaction logic for PrintSupplierQuoteView.xaml
    /// </summary>
    public partial class PrintSupplierQuoteView : UserControl
    {
        public PrintSupplierQuoteView()
        {
            this.InitializeComponent();
        }
    }
}
