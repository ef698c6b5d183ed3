/*
 * Code-behind for a WPF user control whose content comes wholly from its XAML markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;


namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for OnShoreJoiningBreifingTabView.xaml
    /// </summary>
    public partial class OnShoreJoiningBreifingTabView : UserControl
    {
        public OnShoreJoiningBreifingTabView()
        {
            // InitializeComponent loads that markup; named elements exist only after it runs.
            InitializeComponent();
        }
    }
}
