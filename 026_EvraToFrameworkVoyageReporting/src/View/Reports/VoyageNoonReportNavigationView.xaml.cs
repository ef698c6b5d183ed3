/*
 * Code-behind for a WPF user control; the constructor does nothing but load the declared markup.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageNoonReportNavigationView.xaml
    /// </summary>
    public partial class VoyageNoonReportNavigationView : UserControl
    {
        public VoyageNoonReportNavigationView()
        {
            // Without this call none of the XAML-declared content would appear.
            InitializeComponent();
        }
    }
}
