namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement.ProcessInvoiceAndCreditNote
{
    /// <summary>
    /// Interaction logic for ProcessInvoiceAndCreditNoteSideView.xaml
    /// </summary>
    public partial class ProcessInvoiceAndCreditNoteSideView
    {
        /// <summary>
        /// Constructor. Initialize the user control
        /// </summary>
        public ProcessInvoiceAndCreditNoteSideView()
        {
            // InitializeComponent builds the unlink button, details button and invoice grid from
            // the XAML; those named fields stay null until it returns.
            this.InitializeComponent();
        }
    }
}
