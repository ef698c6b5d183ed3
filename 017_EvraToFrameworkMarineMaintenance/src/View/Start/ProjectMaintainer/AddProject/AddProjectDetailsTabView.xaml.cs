/*
 * A WPF user control whose constructor only loads the layout from its paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer.AddProject
{
    /// <summary>
    /// Interaction logic for AddProjectDetailsTabView.xaml
    /// </summary>
    public partial class AddProjectDetailsTabView : UserControl
    {
        public AddProjectDetailsTabView()
        {
            // Elements named in the XAML stay null until this call has run.
            this.InitializeComponent();
        }
    }
}
