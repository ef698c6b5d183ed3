/*
 * Code-behind for a WPF user control that adds no logic to its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteWizardView.xaml
    /// </summary>
    public partial class ViewEntitySupplierQuoteWizardView : UserControl
    {
        public ViewEntitySupplierQuoteWizardView()
        {
            // Builds the control from markup, applying its declared bindings and resources.
            this.InitializeComponent();
        }
    }
}
