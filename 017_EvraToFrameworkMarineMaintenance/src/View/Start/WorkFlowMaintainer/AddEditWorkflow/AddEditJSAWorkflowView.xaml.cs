/*
 * WPF user control defined by its XAML markup; the class holds no logic beyond loading it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditJSAWorkflowView.xaml
    /// </summary>
    public partial class AddEditJSAWorkflowView : UserControl
    {
        public AddEditJSAWorkflowView()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
