/*
 * WPF user control code-behind; everything it displays is declared in the matching XAML file.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyagePeformanceAnalysisReportNavigationView.xaml
    /// </summary>
    public partial class VoyagePeformanceAnalysisReportNavigationView : UserControl
    {
        public VoyagePeformanceAnalysisReportNavigationView()
        {
            // Creates the XAML-declared elements; further setup belongs after this call.
            InitializeComponent();
        }
    }
}
