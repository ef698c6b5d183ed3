namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PostInvoiceSummaryDialogView.xaml.
    /// </summary>
    public partial class PostInvoiceSummaryDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PostInvoiceSummaryDialogView" /> class.
        /// </summary>
        public PostInvoiceSummaryDialogView()
        {
            // Builds the error count group, voucher grid and cancel button from the XAML; code
            // that touches those named elements must run after this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
