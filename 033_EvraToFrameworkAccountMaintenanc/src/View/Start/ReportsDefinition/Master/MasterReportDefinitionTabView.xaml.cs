using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition.Master
{
    /// <summary>
    /// Interaction logic for MasterReportDefinitionTabView.xaml
    /// </summary>
    public partial class MasterReportDefinitionTabView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MasterReportDefinitionTabView()
        {
            // InitializeComponent builds the definition tab from its XAML; named elements used
            // from code are null until this call returns.
            InitializeComponent();
        }
    }
}
