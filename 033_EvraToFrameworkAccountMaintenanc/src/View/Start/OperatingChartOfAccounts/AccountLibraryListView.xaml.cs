/*
 * Backs a WPF user control whose content comes from its markup alone.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for AccountLibraryListView.xaml
    /// </summary>
    public partial class AccountLibraryListView : UserControl
    {
        public AccountLibraryListView()
        {
            // Builds the element tree from the XAML; named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
