using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyMemo
{
    /// <summary>
    /// Interaction logic for AccountingCompanyCreateMemoView.xaml
    /// </summary>
    public partial class AccountingCompanyCreateMemoView : UserControl 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountingCompanyCreateMemoView"/> class.
        /// </summary>
        public AccountingCompanyCreateMemoView()
        {
            // Builds the memo creation form from the XAML; any code that touches its named
            // controls must run after this line, or they are still null.
            InitializeComponent();
        }
    }
}
