namespace EvraTo.Framework.Dashboard.Superintendent.View.Invoice
{
    /// <summary>
    /// Interaction logic for PendingDisputedInvoiceDetailsView.xaml
    /// </summary>
    public partial class PendingDisputedInvoiceDetailsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PendingDisputedInvoiceDetailsView"/> class.
        /// </summary>
        public PendingDisputedInvoiceDetailsView()
        {
            // Loads the busy indicator and invoice grid defined in the markup.
            InitializeComponent();
        }
    }
}
