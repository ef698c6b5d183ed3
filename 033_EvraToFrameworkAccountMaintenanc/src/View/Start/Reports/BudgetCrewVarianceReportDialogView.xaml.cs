/*
 * WPF user control code-behind with no state or logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Summary for BudgetCrewVarianceReportDialogView interaction logic
    /// </summary>
    public partial class BudgetCrewVarianceReportDialogView : UserControl
    {
        public BudgetCrewVarianceReportDialogView()
        {
            // Loads the content declared in the paired XAML; without this call the control would
            // show nothing.
            InitializeComponent();
        }
    }
}
