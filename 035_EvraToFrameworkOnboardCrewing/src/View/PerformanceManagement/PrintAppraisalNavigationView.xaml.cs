/*
 * Code-behind for a WPF user control defined by its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for PrintAppraisalNavigationView.xaml
    /// </summary>
    public partial class PrintAppraisalNavigationView : UserControl
    {
        public PrintAppraisalNavigationView()
        {
            // InitializeComponent loads that markup; named elements exist only after it runs.
            InitializeComponent();
        }
    }
}
