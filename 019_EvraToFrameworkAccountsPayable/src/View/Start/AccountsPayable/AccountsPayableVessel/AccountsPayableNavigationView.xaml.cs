/*
 * Code-behind of the accounts payable navigation view; its constructor only loads the XAML layout
 * through InitializeComponent.
 */
namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.AccountsPayableVessel
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountsPayableNavigationView.xaml.
    /// </summary>
    public partial class AccountsPayableNavigationView : UserControl
    {
        public AccountsPayableNavigationView()
        {
            InitializeComponent();
        }
    }
}
