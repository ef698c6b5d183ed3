/*
 * Backs a WPF user control declared in XAML; the constructor loads that markup, and all of its
 * content and bindings come from it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for InspectionSIRECausesReportNavigationView.xaml
    /// </summary>
    public partial class InspectionSIRECausesReportNavigationView : UserControl
    {
        public InspectionSIRECausesReportNavigationView()
        {
            InitializeComponent();
        }
    }
}
