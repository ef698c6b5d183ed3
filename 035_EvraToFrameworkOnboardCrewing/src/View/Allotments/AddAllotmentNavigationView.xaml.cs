/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.Allotments
{
    /// <summary>
    /// Interaction logic for AddAllotmentNavigationView.xaml
    /// </summary>
    public partial class AddAllotmentNavigationView : UserControl
    {
        public AddAllotmentNavigationView()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
