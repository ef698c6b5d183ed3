/*
 * WPF user control code-behind with no logic of its own beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    /// <summary>
    /// Interaction logic for AddObjectiveNavigationView.xaml
    /// </summary>
    public partial class AddObjectiveNavigationView : UserControl
    {
        public AddObjectiveNavigationView()
        {
            // Builds the XAML-declared element tree before any named element is used.
            InitializeComponent();
        }
    }
}
