/*
 * Backs a WPF user control that holds no code-behind logic; its visual tree and bindings are all
 * declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement
{
    /// <summary>
    /// Interaction logic for BalancesSelectedCompanyDialogView.xaml
    /// </summary>
    public partial class BalancesSelectedCompanyDialogView : System.Windows.Controls.UserControl
    {
        public BalancesSelectedCompanyDialogView()
        {
            // Loads the XAML markup into this instance, and any named element from it stays null
            // until this returns.
            InitializeComponent();
        }
    }
}
