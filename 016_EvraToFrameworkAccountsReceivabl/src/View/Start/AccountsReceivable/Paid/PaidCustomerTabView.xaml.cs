namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PaidCustomerTabView.xaml: the Customer sub tab of the vessel receivables' payments to be applied: the paid customers, each ticked to list its payments.
    /// </summary>
    public partial class PaidCustomerTabView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public PaidCustomerTabView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
