/*
 * Code-behind for a WPF UserControl built from its paired XAML; nothing beyond loading that markup
 * happens here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.AddEditWorkflow
{
    /// <summary>
    /// Interaction logic for AddEditWeeklyMinutesWorkflowView.xaml
    /// </summary>
    public partial class AddEditWeeklyMinutesWorkflowView : UserControl
    {
        public AddEditWeeklyMinutesWorkflowView()
        {
            // Named elements from the XAML only exist after this generated method has run.
            InitializeComponent();
        }
    }
}
