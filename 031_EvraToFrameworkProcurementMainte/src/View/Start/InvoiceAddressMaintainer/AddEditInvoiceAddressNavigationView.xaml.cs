/*
 * Declares a WPF UserControl that adds no code-side behaviour; creating it just loads the
 * control's XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InvoiceAddressMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditInvoiceAddressNavigationView.xaml
    /// </summary>
    public partial class AddEditInvoiceAddressNavigationView : UserControl
    {
        public AddEditInvoiceAddressNavigationView()
        {
            // Instantiates the controls declared in the accompanying XAML for this instance.
            InitializeComponent();
        }
    }
}
