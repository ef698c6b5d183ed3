/*
 * Code-behind for a WPF user control whose content, bindings and behavior are defined entirely in
 * its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab
{
    /// <summary>
    /// Interaction logic for EditCrewTeamNavigationView.xaml
    /// </summary>
    public partial class EditCrewTeamNavigationView : UserControl
    {
        public EditCrewTeamNavigationView()
        {
            // Must stay in the constructor so the XAML-declared elements exist before the control
            // is displayed.
            this.InitializeComponent();
        }
    }
}
