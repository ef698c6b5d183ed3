/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for AccountMappingChartDetailsView.xaml
    /// </summary>
    public partial class AccountMappingChartDetailsView : UserControl
    {
        public AccountMappingChartDetailsView()
        {
            // Generated at build time from the XAML; it creates the declared elements and assigns
            // named fields.
            InitializeComponent();
        }
    }
}
