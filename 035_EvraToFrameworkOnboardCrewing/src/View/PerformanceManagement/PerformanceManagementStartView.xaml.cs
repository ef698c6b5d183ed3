/*
 * Code-behind for a WPF user control whose layout and content come wholly from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;


namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for PerformanceManagementStartView.xaml
    /// </summary>
    public partial class PerformanceManagementStartView : UserControl
    {
        public PerformanceManagementStartView()
        {
            // InitializeComponent loads that markup; named elements exist only after it runs.
            InitializeComponent();
        }
    }
}
