/*
 * WPF user control whose whole content comes from its XAML, with no logic of its own.
 */
namespace EvraTo.Framework.Purchasing.View.Start.EditInvoice
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EditInvoiceView.xaml
    /// </summary>
    public partial class EditInvoiceView : UserControl
    {
        public EditInvoiceView()
        {
            // Loads the XAML markup; elements named there are null before this call.
            this.InitializeComponent();
        }
    }
}
