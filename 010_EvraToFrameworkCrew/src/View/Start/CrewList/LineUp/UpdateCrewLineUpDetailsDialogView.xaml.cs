/*
 * WPF user control with no logic of its own; constructing it loads the layout from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.LineUp
{
    /// <summary>
    /// Interaction logic for UpdateCrewLineUpDetailsDialogView.xaml
    /// </summary>
    public partial class UpdateCrewLineUpDetailsDialogView : UserControl
    {
        public UpdateCrewLineUpDetailsDialogView()
        {
            // Builds the XAML visual tree; any later constructor code must follow this call.
            InitializeComponent();
        }
    }
}
