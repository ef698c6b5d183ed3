/*
 * WPF user control whose content all comes from its XAML markup; the code adds no logic of its
 * own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditEnvironmentalManagementWorkflowView.xaml
    /// </summary>
    public partial class AddEditEnvironmentalManagementWorkflowView : UserControl
    {
        public AddEditEnvironmentalManagementWorkflowView()
        {
            // Loads the markup, so named elements exist only after this returns.
            InitializeComponent();
        }
    }
}
