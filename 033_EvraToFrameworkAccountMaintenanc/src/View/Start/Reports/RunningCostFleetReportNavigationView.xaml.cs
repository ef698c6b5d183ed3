using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for RunningCostFleetReportNavigationView.xaml
    /// </summary>
    public partial class RunningCostFleetReportNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RunningCostFleetReportNavigationView" /> class.
        /// </summary>
        public RunningCostFleetReportNavigationView()
        {
            // Builds the tree from XAML, including SubViewFleetControl; the named fields stay null
            // until this returns, so nothing may read them earlier.
            this.InitializeComponent();
        }
    }
}
