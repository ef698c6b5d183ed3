namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// Interaction logic for FixedInvoiceLogTabView.xaml
    /// </summary>
    public partial class FixedInvoiceLogTabView
    {
        /// <summary>
        /// The markup holds only an empty Grid, so no named elements exist.
        /// </summary>
        public FixedInvoiceLogTabView()
        {
            InitializeComponent();
        }
    }
}
