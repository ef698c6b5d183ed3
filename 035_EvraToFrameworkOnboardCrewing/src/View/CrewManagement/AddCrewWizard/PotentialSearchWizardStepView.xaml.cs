/*
 * WPF user control for a wizard step; its markup supplies everything, and the code only loads it.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.AddCrewWizard
{
    public partial class PotentialSearchWizardStepView : UserControl
    {
        public PotentialSearchWizardStepView()
        {
            // Without this call the control would stay empty.
            InitializeComponent();
        }
    }
}
