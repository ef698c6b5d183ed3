using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for AuditLogsTabDetailsView.xaml
    /// </summary>
    public partial class AuditLogsTabDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditLogsTabDetailsView"/> class.
        /// </summary>
        public AuditLogsTabDetailsView()
        {
            // Builds the read-only audit entry detail layout. Every field is a TextBlock, so
            // nothing here can be edited.
            this.InitializeComponent();
        }
    }
}
