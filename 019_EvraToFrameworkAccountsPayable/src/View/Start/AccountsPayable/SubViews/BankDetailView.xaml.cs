using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews
{
    #region Using Directives
    #endregion
    /// <summary>
    /// Represents the Bank Details View Class
    /// </summary>
    public partial class BankDetailView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Bank Details View Constructor
        /// </summary>
        public BankDetailView()
        {
            // Must run first so ListBankAccounts and ButtonCancel exist; the markup declares no
            // items, so the account list stays empty until something fills it.
            InitializeComponent();
        }
    }
}
