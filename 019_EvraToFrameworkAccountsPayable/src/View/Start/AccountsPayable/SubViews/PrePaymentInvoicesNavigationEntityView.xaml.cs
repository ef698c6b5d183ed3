namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PrePaymentInvoicesNavigationEntityView.xaml.
    /// </summary>
    public partial class PrePaymentInvoicesNavigationEntityView : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PrePaymentInvoicesNavigationEntityView" /> class.
        /// </summary>
        public PrePaymentInvoicesNavigationEntityView()
        {
            // The XAML holds only an empty grid, so this call creates no named elements, but it
            // must still run to apply the markup.
            this.InitializeComponent();
        }

        #endregion
    }
}
