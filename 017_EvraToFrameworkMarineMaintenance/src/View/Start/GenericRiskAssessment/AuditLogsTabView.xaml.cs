using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for AuditLogsTabView.xaml
    /// </summary>
    public partial class AuditLogsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditLogsTabView"/> class.
        /// </summary>
        public AuditLogsTabView()
        {
            // Builds the audit log grid, which shows both UTC and local times for each event.
            this.InitializeComponent();
        }
    }
}
