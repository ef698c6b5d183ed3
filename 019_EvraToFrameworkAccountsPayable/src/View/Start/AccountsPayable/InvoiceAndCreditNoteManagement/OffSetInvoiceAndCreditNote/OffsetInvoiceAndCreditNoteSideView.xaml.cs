/*
 * Code-behind holding just a constructor that loads this view's content declared in markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement.OffSetInvoiceAndCreditNote
{
    /// <summary>
    /// Interaction logic for OffsetInvoiceAndCreditNoteSideView.xaml
    /// </summary>
    public partial class OffsetInvoiceAndCreditNoteSideView
    {
        public OffsetInvoiceAndCreditNoteSideView()
        {
            // Loads the markup; skipping it leaves the view empty and its named elements null.
            this.InitializeComponent();
        }
    }
}
