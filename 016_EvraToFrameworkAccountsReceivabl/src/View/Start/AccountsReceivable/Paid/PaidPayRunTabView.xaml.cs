namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PaidPayRunTabView.xaml: the Pay Run sub tab of the vessel receivables' payments to be applied: the paid pay runs, each ticked to list its payments.
    /// </summary>
    public partial class PaidPayRunTabView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public PaidPayRunTabView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
