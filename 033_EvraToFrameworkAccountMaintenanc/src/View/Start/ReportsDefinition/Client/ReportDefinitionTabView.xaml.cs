using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Client
{
    /// <summary>
    /// Interaction logic for ReportDefinitionTabView.xaml
    /// </summary>
    public partial class ReportDefinitionTabView : UserControl
    {
        /// <summary>
        /// Initialize a new instance of <see cref="ReportDefinitionTabView"/> class.
        /// </summary>
        public ReportDefinitionTabView()
        {
            // Builds the report toolbar and grid; the named buttons and columns exist only after
            // this call.
            InitializeComponent();
        }
    }
}
