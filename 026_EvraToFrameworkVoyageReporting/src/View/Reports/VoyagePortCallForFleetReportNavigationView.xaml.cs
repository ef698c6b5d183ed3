/*
 * WPF user control code-behind whose only job is to build the layout from its XAML.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyagePortCallForFleetReportNavigationView.xaml
    /// </summary>
    public partial class VoyagePortCallForFleetReportNavigationView : UserControl
    {
        public VoyagePortCallForFleetReportNavigationView()
        {
            // Instantiates the markup-declared elements; named elements are available only after
            // this.
            InitializeComponent();
        }
    }
}
