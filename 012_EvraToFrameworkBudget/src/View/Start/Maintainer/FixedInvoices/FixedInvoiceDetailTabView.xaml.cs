namespace EvraTo.Framework.Budget.View.Start.Maintainer.FixedInvoices
{
    /// <summary>
    /// Interaction logic for FixedInvoiceDetailTabView.xaml
    /// </summary>
    public partial class FixedInvoiceDetailTabView
    {
        /// <summary>
        /// Handlers for ButtonDelete or the select column need InitializeComponent to have run
        /// first.
        /// </summary>
        public FixedInvoiceDetailTabView()
        {
            InitializeComponent();
        }
    }
}
