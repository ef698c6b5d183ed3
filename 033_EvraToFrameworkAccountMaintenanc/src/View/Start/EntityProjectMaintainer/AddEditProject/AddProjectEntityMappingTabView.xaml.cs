/*
 * Code-behind for a WPF user control whose content is all declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.AddEditProject
{
    /// <summary>
    /// Interaction logic for AddProjectEntityMappingTabView.xaml
    /// </summary>
    public partial class AddProjectEntityMappingTabView : UserControl
    {
        public AddProjectEntityMappingTabView()
        {
            // Loads that XAML into this instance; without this call the control would show
            // nothing.
            InitializeComponent();
        }
    }
}
