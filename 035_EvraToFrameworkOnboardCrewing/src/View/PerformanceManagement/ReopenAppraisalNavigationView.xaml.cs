/*
 * Code-behind for a WPF user control whose content comes wholly from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for ReopenAppraisalNavigationView.xaml
    /// </summary>
    public partial class ReopenAppraisalNavigationView : UserControl
    {
        public ReopenAppraisalNavigationView()
        {
            // InitializeComponent loads that markup; named elements exist only after it runs.
            InitializeComponent();
        }
    }
}
