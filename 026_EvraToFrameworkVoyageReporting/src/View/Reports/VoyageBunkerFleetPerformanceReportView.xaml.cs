/*
 * Code-behind for a WPF user control that only constructs the layout defined in its paired XAML.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageBunkerFleetPerformanceReportView.xaml
    /// </summary>
    public partial class VoyageBunkerFleetPerformanceReportView : UserControl
    {
        public VoyageBunkerFleetPerformanceReportView()
        {
            // Any code touching named XAML elements must come after this call.
            InitializeComponent();
        }
    }
}
