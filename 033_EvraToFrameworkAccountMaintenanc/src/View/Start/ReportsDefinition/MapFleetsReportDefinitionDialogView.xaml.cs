using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition
{
    /// <summary>
    /// Vessel Fleet Mapping View
    /// </summary>
    public partial class MapFleetsReportDefinitionDialogView : UserControl
    {
        /// <summary>
        /// Initialize component
        /// </summary>
        public MapFleetsReportDefinitionDialogView()
        {
            // Loads the XAML layout; the grids, toolbars and buttons it names exist only after
            // this call.
            InitializeComponent();
        }
    }
}
