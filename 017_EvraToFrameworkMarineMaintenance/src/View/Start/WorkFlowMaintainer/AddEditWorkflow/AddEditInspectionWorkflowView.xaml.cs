/*
 * WPF user control built from its XAML markup; the code-behind only runs the standard
 * initialization.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditInspectionWorkflowView.xaml
    /// </summary>
    public partial class AddEditInspectionWorkflowView : UserControl
    {
        public AddEditInspectionWorkflowView()
        {
            // Must run first so that the markup's elements exist.
            InitializeComponent();
        }
    }
}
