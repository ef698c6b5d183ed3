/*
 * Plain WPF user control code-behind that does nothing except load the markup-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for IncomeStatementReportView.xaml
    /// </summary>
    public partial class IncomeStatementReportView : UserControl
    {
        public IncomeStatementReportView()
        {
            // Creates the child elements described in XAML and wires their markup-declared
            // handlers.
            InitializeComponent();
        }
    }
}
