namespace EvraTo.Framework.AccountsReceivable.View.Start.EntitySalesInvoice
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddEditEntitySalesInvoiceView.xaml.
    /// </summary>
    public partial class AddEditEntitySalesInvoiceView : UserControl
    {
        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditEntitySalesInvoiceView"/> class.
        /// </summary>
        public AddEditEntitySalesInvoiceView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }

        #endregion
    }
}
