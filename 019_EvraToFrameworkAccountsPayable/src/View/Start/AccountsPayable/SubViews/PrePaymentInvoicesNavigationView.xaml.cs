namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrePaymentInvoicesNavigationView.xaml.
    /// </summary>
    public partial class PrePaymentInvoicesNavigationView : UserControl
    {

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PrePaymentInvoicesNavigationView" /> class.
        /// </summary>
        public PrePaymentInvoicesNavigationView()
        {
            // Builds the ribbon, the company and vessel status rows, the voucher grid and its
            // context menu; every named field is null before this call.
            this.InitializeComponent();
        }

        #endregion
    }
}
