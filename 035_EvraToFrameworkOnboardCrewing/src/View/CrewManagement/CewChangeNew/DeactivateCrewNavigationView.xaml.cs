/*
 * WPF user control code-behind that adds no logic and only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for DeactivateCrewNavigationView.xaml
    /// </summary>
    public partial class DeactivateCrewNavigationView : UserControl
    {
        public DeactivateCrewNavigationView()
        {
            // Builds the elements declared in the XAML; without this call the control renders
            // empty.
            InitializeComponent();
        }
    }
}
