/*
 * Code-behind for a WPF user control that only builds its visuals from the paired XAML when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition.IncomeStatement
{
    /// <summary>
    /// Interaction logic for IncomeStmtEditView.xaml
    /// </summary>
    public partial class IncomeStmtEditView : UserControl
    {
        public IncomeStmtEditView()
        {
            // Must run first in the constructor so XAML-declared elements and bindings exist
            // before any use.
            InitializeComponent();
        }
    }
}
