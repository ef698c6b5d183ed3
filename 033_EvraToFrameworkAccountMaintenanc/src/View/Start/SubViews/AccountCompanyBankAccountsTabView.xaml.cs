/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML markup in the
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{

    public partial class AccountCompanyBankAccountsTabView : UserControl
    {
        public AccountCompanyBankAccountsTabView()
        {
            this.InitializeComponent();
        }

    }
}
