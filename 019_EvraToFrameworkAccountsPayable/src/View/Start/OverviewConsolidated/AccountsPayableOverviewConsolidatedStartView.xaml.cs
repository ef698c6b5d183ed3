/*
 * Code-behind for a WPF user control that holds no state or handlers of its own and only loads the
 * layout declared in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated
{
    /// <summary>
    /// Interaction logic for AccountsPayableOverviewConsolidatedStartView.xaml
    /// </summary>
    public partial class AccountsPayableOverviewConsolidatedStartView : UserControl
    {
        public AccountsPayableOverviewConsolidatedStartView()
        {
            // Creates the control's elements from its XAML and hooks up any named fields and
            // declared event handlers.
            InitializeComponent();
        }
    }
}
