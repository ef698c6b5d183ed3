/*
 * Code-behind for a WPF user control. Its layout and bindings are defined in the paired XAML, and
 * the constructor only loads that markup.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportRunningHoursView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportRunningHoursView : UserControl
    {
        public SeaPassageNoonReportRunningHoursView()
        {
            // The XAML-generated method builds the element tree. Named elements stay null until it
            // has run, so it must come first in the constructor.
            InitializeComponent();
        }
    }
}
