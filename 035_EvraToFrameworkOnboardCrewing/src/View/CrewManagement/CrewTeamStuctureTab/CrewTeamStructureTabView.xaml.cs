/*
 * Code-behind for a WPF user control that holds no logic of its own; all layout and bindings come
 * from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab
{
    /// <summary>
    /// Interaction logic for CrewTeamStructureTabView.xaml
    /// </summary>
    public partial class CrewTeamStructureTabView : UserControl
    {
        public CrewTeamStructureTabView()
        {
            // Builds the element tree declared in the XAML; without this call the control shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
