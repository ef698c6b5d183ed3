/*
 * Code-behind whose only member, the constructor, builds the view from its markup.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement
{
    /// <summary>
    /// Interaction logic for LinkUnlinkInvoiceAndCreditNotesDialogView.xaml
    /// </summary>
    public partial class LinkUnlinkInvoiceAndCreditNotesDialogView
    {
        public LinkUnlinkInvoiceAndCreditNotesDialogView()
        {
            // Without this call the markup's elements and named fields are never created.
            this.InitializeComponent();
        }
    }
}
