using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DesignerMaintainer
{
    /// <summary>
    /// DesignerLogsNavigationView
    /// </summary>
    public partial class DesignerLogsNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DesignerLogsNavigationView"/> class.
        /// </summary>
        public DesignerLogsNavigationView()
        {
            // Builds the read-only header and audit log grid; the Active checkbox is disabled, so
            // this view never changes the designer.
            this.InitializeComponent();
        }
    }
}
