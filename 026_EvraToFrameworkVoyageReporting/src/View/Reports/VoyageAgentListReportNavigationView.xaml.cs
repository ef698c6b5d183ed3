/*
 * WPF user control code-behind with no logic of its own; its markup supplies everything shown.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageAgentListReportNavigationView.xaml
    /// </summary>
    public partial class VoyageAgentListReportNavigationView : UserControl
    {
        public VoyageAgentListReportNavigationView()
        {
            // Builds the elements declared in XAML when the control is constructed.
            InitializeComponent();
        }
    }
}
