namespace EvraTo.Framework.AccountsReceivable.View.Start.Overview
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountsReceivableOverviewStartView.xaml
    /// </summary>
    public partial class AccountsReceivableOverviewStartView : UserControl
    {
        #region - Constructors -
        /// <summary>
        /// Initialize Components for XAML
        /// </summary>
        public AccountsReceivableOverviewStartView()
        {
            // Required to initialize variables
            InitializeComponent();
        }
        #endregion
    }
}
