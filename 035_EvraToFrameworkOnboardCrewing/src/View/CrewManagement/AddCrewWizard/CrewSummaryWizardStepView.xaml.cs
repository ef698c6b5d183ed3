/*
 * WPF user control for a wizard step, with all content and bindings declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.AddCrewWizard
{
    public partial class CrewSummaryWizardStepView : UserControl
    {
        public CrewSummaryWizardStepView()
        {
            // Loads the markup so the step renders.
            InitializeComponent();
        }
    }
}
