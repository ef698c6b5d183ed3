/*
 * WPF user control code-behind whose constructor only loads the paired XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.CrewInvoicesOverview
{
    public partial class CrewInvoicesOverviewStartView : UserControl
    {
        public CrewInvoicesOverviewStartView()
        {
            InitializeComponent();
        }
    }
}
