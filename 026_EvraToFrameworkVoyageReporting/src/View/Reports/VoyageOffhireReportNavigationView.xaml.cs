/*
 * Code-behind for a WPF user control whose interface is defined wholly in its XAML.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageOffhireReportNavigationView.xaml
    /// </summary>
    public partial class VoyageOffhireReportNavigationView : UserControl
    {
        public VoyageOffhireReportNavigationView()
        {
            // Loads the markup; named elements exist only once this returns.
            InitializeComponent();
        }
    }
}
