/*
 * Code-behind for a WPF user control. The paired XAML describes everything shown, and this class
 * only triggers loading it.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportWeather24HrsView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportWeather24HrsView : UserControl
    {
        public SeaPassageNoonReportWeather24HrsView()
        {
            // InitializeComponent creates and wires the elements declared in XAML. Before this
            // call returns, those elements do not exist.
            InitializeComponent();
        }
    }
}
