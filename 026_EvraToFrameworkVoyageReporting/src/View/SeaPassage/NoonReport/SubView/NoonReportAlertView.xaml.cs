/*
 * Code-behind for a WPF user control; its constructor builds the element tree from the matching
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport.SubView
{
    public partial class NoonReportAlertView : System.Windows.Controls.UserControl
    {

        
        public NoonReportAlertView()
        {
            InitializeComponent();
        }
    }
}
