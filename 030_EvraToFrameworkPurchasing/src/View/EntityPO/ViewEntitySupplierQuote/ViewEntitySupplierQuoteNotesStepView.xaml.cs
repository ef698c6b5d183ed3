/*
 * WPF user control code-behind; its layout and bindings come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteNotesStepView.xaml
    /// </summary>
    public partial class ViewEntitySupplierQuoteNotesStepView : UserControl
    {
        public ViewEntitySupplierQuoteNotesStepView()
        {
            // Keep this call first, because named elements stay null until the markup loads.
            this.InitializeComponent();
        }
    }
}
