namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PostInvoiceView.xaml.
    /// </summary>
    public partial class PostInvoiceView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PostInvoiceView"/> class.
        /// </summary>
        public PostInvoiceView()
        {
            // Creates the posting date picker, voucher grid and warnings list; any access to them
            // before this call would find null fields.
            this.InitializeComponent();
        }

        #endregion
    }
}
