using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.Logs
{
    /// <summary>
    /// Interaction logic for workflow audit log dialog view.
    /// </summary>
    public partial class WorkflowAuditLogDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WorkflowAuditLogDialogView"/> class.
        /// </summary>
        public WorkflowAuditLogDialogView()
        {
            // Loads the XAML that builds the log grid and its columns; the grid and cancel button
            // fields stay null before this.
            InitializeComponent();
        }
    }
}
