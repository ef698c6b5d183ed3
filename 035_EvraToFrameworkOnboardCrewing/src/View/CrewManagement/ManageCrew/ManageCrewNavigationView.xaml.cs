/*
 * Logic-free code-behind for a WPF user control defined by its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.ManageCrew
{
    /// <summary>
    /// Interaction logic for ManageCrewNavigationView.xaml
    /// </summary>
    public partial class ManageCrewNavigationView : UserControl
    {
        public ManageCrewNavigationView()
        {
            // Creates the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
