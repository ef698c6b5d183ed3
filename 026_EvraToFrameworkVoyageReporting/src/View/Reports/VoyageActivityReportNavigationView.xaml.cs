/*
 * Code-behind for a WPF user control whose whole content is declared in its XAML markup.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageActivityReportNavigationView.xaml
    /// </summary>
    public partial class VoyageActivityReportNavigationView : UserControl
    {
        public VoyageActivityReportNavigationView()
        {
            // Loads that markup; the control stays empty if this call is removed.
            InitializeComponent();
        }
    }
}
