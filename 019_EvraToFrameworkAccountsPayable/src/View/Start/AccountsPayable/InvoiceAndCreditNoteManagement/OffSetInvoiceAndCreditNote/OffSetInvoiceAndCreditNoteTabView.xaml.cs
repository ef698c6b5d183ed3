/*
 * Code-behind for a WPF user control whose visible content is declared entirely in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement.OffSetInvoiceAndCreditNote
{
    /// <summary>
    /// Interaction logic for OffSetInvoiceAndCreditNoteTabView.xaml
    /// </summary>
    public partial class OffSetInvoiceAndCreditNoteTabView : UserControl
    {
        public OffSetInvoiceAndCreditNoteTabView()
        {
            // Loads the XAML and connects its named elements to fields; skipping it leaves them
            // null.
            InitializeComponent();
        }
    }
}
