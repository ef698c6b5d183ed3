/*
 * Code-behind for the bank accounts tab; its layout lives in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.Accounts
{
    /// <summary>
    /// The company's bank accounts.
    /// </summary>
    public partial class CommonAccountsTabView : UserControl
    {
        public CommonAccountsTabView()
        {
            // Loads the XAML layout, so named elements exist afterwards.
            InitializeComponent();
        }
    }
}
