/*
 * A WPF user control whose constructor only loads the XAML markup that defines everything the
 * control shows.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for AccountCompanyUserSecurity.xaml
    /// </summary>
    public partial class AccountCompanyUserSecurity : UserControl
    {
        public AccountCompanyUserSecurity()
        {
            this.InitializeComponent();
        }
    }
}
