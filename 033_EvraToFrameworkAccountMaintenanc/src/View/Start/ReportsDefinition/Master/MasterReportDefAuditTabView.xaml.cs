using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for MasterReportDefAuditTabView.xaml
    /// </summary>
    public partial class MasterReportDefAuditTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MasterReportDefAuditTabView()
        {
            // InitializeComponent builds the audit tab from its XAML. Bindings resolve against
            // whatever DataContext is set later, so none is required here.
            InitializeComponent();
        }
    }
}
