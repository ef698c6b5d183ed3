/*
 * Code-behind for a WPF user control. Its visuals and data bindings are declared in XAML, and the
 * constructor just loads them.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportWasteROBView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportWasteROBView : UserControl
    {
        public SeaPassageNoonReportWasteROBView()
        {
            // The call is generated from the XAML and must precede any access to the control's
            // named children.
            InitializeComponent();
        }
    }
}
