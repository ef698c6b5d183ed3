/*
 * Code-behind for a WPF user control; its constructor does nothing but load the paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport.SubView
{
    public partial class NoonReportWarningView : System.Windows.Controls.UserControl
    {

        
        public NoonReportWarningView()
        {
            InitializeComponent();
        }
    }
}
