/*
 * Code-behind for a WPF user control that constructs its XAML-declared content and adds nothing
 * more.
 */
using EvraTo.Framework.VoyageReporting.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyagePerformanceReportNavigationDialogView.xaml
    /// </summary>
    public partial class VoyagePerformanceReportNavigationDialogView : UserControl
    {
        public VoyagePerformanceReportNavigationDialogView()
        {
            // Loads the markup-defined layout; remove it and the control renders empty.
            InitializeComponent();
        }
    }
}
