/*
 * WPF user control whose code-behind adds nothing beyond loading the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ViewSupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewSupplierQuoteWizardView.xaml
    /// </summary>
    public partial class ViewSupplierQuoteWizardView : UserControl
    {
        public ViewSupplierQuoteWizardView()
        {
            // Instantiates the XAML-declared elements when the control is constructed.
            InitializeComponent();
        }
    }
}
