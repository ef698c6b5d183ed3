/*
 * Code-behind for a WPF user control that adds no logic beyond loading its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.AddCrewWizard
{
    /// <summary>
    /// Interaction logic for AddCrewWizardView.xaml
    /// </summary>
    public partial class AddCrewWizardView : UserControl
    {
        public AddCrewWizardView()
        {
            // Builds the XAML-defined element tree, so it must run before any named element is
            // used.
            InitializeComponent();
        }
    }
}
