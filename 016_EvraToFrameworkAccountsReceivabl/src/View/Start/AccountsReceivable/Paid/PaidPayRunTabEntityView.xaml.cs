namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.Paid
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PaidPayRunTabEntityView.xaml: the Pay Run sub tab of an entity's payments to be applied: the company's paid pay runs.
    /// </summary>
    public partial class PaidPayRunTabEntityView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public PaidPayRunTabEntityView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
