/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for EditCrewNavigationView.xaml
    /// </summary>
    public partial class EditCrewNavigationView : UserControl
    {
        public EditCrewNavigationView()
        {
            // Loads the visual tree defined in the markup when the control is constructed.
            InitializeComponent();
        }
    }
}
