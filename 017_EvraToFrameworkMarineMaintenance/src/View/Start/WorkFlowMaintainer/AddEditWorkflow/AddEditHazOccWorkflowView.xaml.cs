/*
 * Hosts a WPF user control defined by its XAML markup, with no extra code-behind logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditHazOccWorkflowView.xaml
    /// </summary>
    public partial class AddEditHazOccWorkflowView : UserControl
    {
        public AddEditHazOccWorkflowView()
        {
            // Builds the element tree declared in the markup.
            InitializeComponent();
        }
    }
}
