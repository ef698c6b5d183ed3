/*
 * A WPF user control whose code-behind only loads the layout declared in its XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ProjectMaintainer
{
    /// <summary>
    /// Interaction logic for ProjectMaintainerNavigationView.xaml
    /// </summary>
    public partial class ProjectMaintainerNavigationView : UserControl
    {
        public ProjectMaintainerNavigationView()
        {
            // Loads the compiled markup into this instance before the control is shown.
            this.InitializeComponent();
        }
    }
}
