/*
 * Code-behind for a WPF user control that adds no behavior beyond what its XAML declares.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for AddAvailabilityRequestNavigationView.xaml
    /// </summary>
    public partial class AddAvailabilityRequestNavigationView : UserControl
    {
        public AddAvailabilityRequestNavigationView()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
