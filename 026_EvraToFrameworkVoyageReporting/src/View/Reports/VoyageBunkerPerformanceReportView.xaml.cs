/*
 * WPF user control whose appearance and content come entirely from its XAML file.
 */
using EvraTo.Framework.VoyageReporting.ViewModel.Reports;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageBunkerPerformanceReportView.xaml
    /// </summary>
    public partial class VoyageBunkerPerformanceReportView : UserControl
    {
        public VoyageBunkerPerformanceReportView()
        {
            // Creates the markup-defined element tree for this control instance.
            InitializeComponent();
        }
    }
}
