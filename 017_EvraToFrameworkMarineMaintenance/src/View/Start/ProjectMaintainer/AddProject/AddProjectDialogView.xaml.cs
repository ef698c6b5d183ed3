/*
 * Code-behind for a WPF user control; the constructor only builds the control from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer.AddProject
{
    /// <summary>
    /// Interaction logic for AddProjectDialogView.xaml
    /// </summary>
    public partial class AddProjectDialogView : UserControl
    {
        public AddProjectDialogView()
        {
            // This call must stay in the constructor, or the control renders with no content.
            this.InitializeComponent();
        }
    }
}
