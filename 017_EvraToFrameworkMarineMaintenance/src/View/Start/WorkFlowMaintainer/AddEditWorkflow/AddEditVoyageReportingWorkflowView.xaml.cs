/*
 * Code-behind for a WPF UserControl whose content comes from its paired XAML, with no behaviour of
 * its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditVoyageReportingWorkflowView.xaml
    /// </summary>
    public partial class AddEditVoyageReportingWorkflowView : UserControl
    {
        public AddEditVoyageReportingWorkflowView()
        {
            // Loads the generated XAML content, so added setup code that uses it belongs after
            // this line.
            InitializeComponent();
        }
    }
}
