namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PaidCustomerTabEntityView.xaml: the Customer sub tab of an entity's payments to be applied: the company's paid customers.
    /// </summary>
    public partial class PaidCustomerTabEntityView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public PaidCustomerTabEntityView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
