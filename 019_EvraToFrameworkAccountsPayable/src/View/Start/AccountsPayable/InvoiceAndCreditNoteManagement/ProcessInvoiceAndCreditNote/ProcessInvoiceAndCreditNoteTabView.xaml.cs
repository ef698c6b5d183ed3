namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.InvoiceAndCreditNoteManagement.ProcessInvoiceAndCreditNote
{
    /// <summary>
    /// Interaction logic for ProcessInvoiceAndCreditNoteTabView.xaml
    /// </summary>
    public partial class ProcessInvoiceAndCreditNoteTabView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessInvoiceAndCreditNoteTabView"/> class.
        /// </summary>
        public ProcessInvoiceAndCreditNoteTabView()
        {
            // InitializeComponent builds the credit note grid and the side details presenter; the
            // named controls cannot be used before this call completes.
            this.InitializeComponent();
        }
    }
}
