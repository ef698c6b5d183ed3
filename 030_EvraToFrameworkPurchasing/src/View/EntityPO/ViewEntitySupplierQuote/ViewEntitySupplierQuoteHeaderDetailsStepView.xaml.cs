/*
 * Code-behind for a WPF user control with no behaviour beyond its markup and this constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteHeaderDetailsStepView.xaml
    /// </summary>
    public partial class ViewEntitySupplierQuoteHeaderDetailsStepView : UserControl
    {
        public ViewEntitySupplierQuoteHeaderDetailsStepView()
        {
            // Loads the XAML and links its named elements to fields.
            this.InitializeComponent();
        }
    }
}
