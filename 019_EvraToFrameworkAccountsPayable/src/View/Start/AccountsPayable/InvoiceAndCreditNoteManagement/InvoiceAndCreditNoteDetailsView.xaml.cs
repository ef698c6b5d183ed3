/*
 * WPF user control with no logic of its own beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Interaction logic for InvoiceAndCreditNoteDetailsView.xaml
    /// </summary>
    public partial class InvoiceAndCreditNoteDetailsView : UserControl
    {
        public InvoiceAndCreditNoteDetailsView()
        {
            // Loads the XAML-defined content; code touching named elements must run after this
            // call.
            InitializeComponent();
        }
    }
}
