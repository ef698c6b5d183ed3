/*
 * A WPF user control whose content is defined entirely in its XAML markup; the code-behind adds no
 * behavior.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// Interaction logic for FinanceDashboardConsolidatedStartView.xaml
    /// </summary>
    public partial class FinanceDashboardConsolidatedStartView : UserControl
    {
        public FinanceDashboardConsolidatedStartView()
        {
            // Builds the control's elements from the XAML; without this call the control would
            // render empty.
            InitializeComponent();
        }
    }
}
