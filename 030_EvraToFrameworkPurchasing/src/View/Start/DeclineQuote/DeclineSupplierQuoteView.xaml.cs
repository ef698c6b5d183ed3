/*
 * Code-behind for the decline supplier quote view; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.DeclineQuote
{
    /// <summary>
    /// Interaction logic for DeclineSupplierQuoteView.xaml
    /// </summary>
    public partial class DeclineSupplierQuoteView : UserControl
    {
        public DeclineSupplierQuoteView()
        {
            this.InitializeComponent();
        }
    }
}
