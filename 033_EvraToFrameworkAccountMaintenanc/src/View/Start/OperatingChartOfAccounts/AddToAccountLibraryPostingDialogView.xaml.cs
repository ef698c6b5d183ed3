/*
 * Code-behind for a WPF user control that holds no state and defines no handlers; the XAML alone
 * shapes it.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for AddToAccountLibraryPostingDialogView.xaml
    /// </summary>
    public partial class AddToAccountLibraryPostingDialogView : UserControl
    {
        public AddToAccountLibraryPostingDialogView()
        {
            // Reads the compiled XAML into this instance.
            InitializeComponent();
        }
    }
}
