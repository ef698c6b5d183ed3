/*
 * Code-behind for a WPF user control with no logic of its own; its XAML defines everything.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CrewTeamStuctureTab
{
    /// <summary>
    /// Interaction logic for ViewTeamHistoryView.xaml
    /// </summary>
    public partial class ViewTeamHistoryView : UserControl
    {
        public ViewTeamHistoryView()
        {
            // Loads the XAML markup and connects its named elements to this control.
            this.InitializeComponent();
        }
    }
}
