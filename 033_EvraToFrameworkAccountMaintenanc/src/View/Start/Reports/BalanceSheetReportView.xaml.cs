using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Summary for BalanceSheetReportView interaction logic
    /// </summary>
    public partial class BalanceSheetReportView : UserControl
    {
        /// <summary>
        /// Builds the Print and Cancel buttons and the vessel, fleet, report and export option
        /// controls declared in the markup.
        /// </summary>
        public BalanceSheetReportView()
        {
            InitializeComponent();
        }
    }
}
