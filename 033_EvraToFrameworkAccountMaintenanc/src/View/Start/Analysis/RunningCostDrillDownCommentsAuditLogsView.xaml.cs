using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RunningCostDrillDownCommentsAuditLogsView
    /// </summary>
    public partial class RunningCostDrillDownCommentsAuditLogsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunningCostDrillDownCommentsAuditLogsView"/> class.
        /// </summary>
        public RunningCostDrillDownCommentsAuditLogsView()
        {
            // Creates the audit log grid and its Export and Cancel buttons from XAML; no handlers
            // are attached here.
            this.InitializeComponent();
        }
    }
}
