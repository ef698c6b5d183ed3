/*
 * A WPF user control with no logic in code; its constructor only loads the layout defined in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer.AddProject
{
    /// <summary>
    /// Interaction logic for AddProjectVesselMappingTabView.xaml
    /// </summary>
    public partial class AddProjectVesselMappingTabView : UserControl
    {
        public AddProjectVesselMappingTabView()
        {
            // This method, generated from the XAML, creates the child elements and wires up any
            // named fields and event handlers declared in the markup.
            this.InitializeComponent();
        }
    }
}
