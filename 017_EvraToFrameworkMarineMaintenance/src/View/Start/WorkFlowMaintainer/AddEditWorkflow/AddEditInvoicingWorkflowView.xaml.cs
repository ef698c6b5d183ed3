/*
 * WPF user control whose whole content is declared in XAML; construction only loads that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditInvoicingWorkflowView.xaml
    /// </summary>
    public partial class AddEditInvoicingWorkflowView : UserControl
    {
        public AddEditInvoicingWorkflowView()
        {
            // Creates the declared elements and their bindings.
            InitializeComponent();
        }
    }
}
