/*
 * Code-behind for a WPF user control. All its content comes from the paired XAML, and this class
 * adds no logic of its own.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportSlipView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportSlipView : UserControl
    {
        public SeaPassageNoonReportSlipView()
        {
            // Loads the compiled XAML into this control. Any code added later that touches named
            // elements has to follow this call.
            InitializeComponent();
        }
    }
}
