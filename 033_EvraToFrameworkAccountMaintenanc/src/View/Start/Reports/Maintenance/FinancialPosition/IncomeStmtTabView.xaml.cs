/*
 * Code-behind for a WPF user control whose content lives wholly in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for IncomeStmtTabView.xaml
    /// </summary>
    public partial class IncomeStmtTabView : UserControl
    {
        public IncomeStmtTabView()
        {
            // Builds the visual tree from that markup.
            InitializeComponent();
        }
    }
}
