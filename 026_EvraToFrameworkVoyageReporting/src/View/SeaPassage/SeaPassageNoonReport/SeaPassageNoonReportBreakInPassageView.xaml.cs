/*
 * Code-behind for the break-in-passage part of a noon report, which only loads its XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportBreakInPassageView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportBreakInPassageView
    {
        public SeaPassageNoonReportBreakInPassageView()
        {     
            // Without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
