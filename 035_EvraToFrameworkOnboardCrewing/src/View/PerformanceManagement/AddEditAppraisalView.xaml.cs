/*
 * WPF user control code-behind that only loads the layout declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for AddEditAppraisalView.xaml
    /// </summary>
    public partial class AddEditAppraisalView : UserControl
    {
        public AddEditAppraisalView()
        {
            // Loads the XAML markup and connects named elements.
            InitializeComponent();
        }
    }
}
