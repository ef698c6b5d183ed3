/*
 * Code-behind for a WPF user control whose content and bindings are all declared in XAML; it adds
 * no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyRelatedCompany
{
    /// <summary>
    /// Interaction logic for AccountCompanyRelatedCompaniesTabView.xaml
    /// </summary>
    public partial class AccountCompanyRelatedCompaniesTabView : UserControl
    {
        public AccountCompanyRelatedCompaniesTabView()
        {
            // Loads the XAML markup, which creates the child elements and hooks up any handlers
            // declared there.
            InitializeComponent();
        }
    }
}
