/*
 * WPF user control code-behind holding only the construction step for its XAML-declared content.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageNoonSingleVesselReportNavigationView.xaml
    /// </summary>
    public partial class VoyageNoonSingleVesselReportNavigationView : UserControl
    {
        public VoyageNoonSingleVesselReportNavigationView()
        {
            // Builds the elements from the paired XAML before the control is used.
            InitializeComponent();
        }
    }
}
