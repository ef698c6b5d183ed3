/*
 * WPF user control code-behind whose sole member loads its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for AddEditChartOfAccountDialogView.xaml
    /// </summary>
    public partial class AddEditChartOfAccountDialogView : UserControl
    {
        public AddEditChartOfAccountDialogView()
        {
            // Any code added to this constructor that touches named elements belongs after this
            // call.
            InitializeComponent();
        }
    }
}
