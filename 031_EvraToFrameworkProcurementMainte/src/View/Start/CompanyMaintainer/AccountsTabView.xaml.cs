/*
 * WPF user control code-behind whose constructor only loads its XAML layout, with no state or
 * logic of its own.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountsTabView.xaml
    /// </summary>
    public partial class AccountsTabView : UserControl
    {
        public AccountsTabView()
        {
            this.InitializeComponent();
        }
    }
}
