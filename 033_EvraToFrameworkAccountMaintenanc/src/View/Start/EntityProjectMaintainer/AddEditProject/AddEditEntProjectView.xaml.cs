/*
 * Code-behind for a WPF user control whose content comes wholly from its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.AddEditProject
{
    /// <summary>
    /// Interaction logic for AddEditEntProjectView.xaml
    /// </summary>
    public partial class AddEditEntProjectView : UserControl
    {
        public AddEditEntProjectView()
        {
            // Builds the element tree from the markup; elements named there stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
