/*
 * Code-behind for a user control whose constructor only loads its layout from markup.
 */
using System.Resources;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.AddCrewWizard
{
    /// <summary>
    /// Interaction logic for CrewDetailsWizardStepView.xaml
    /// </summary>
    public partial class CrewDetailsWizardStepView : UserControl
    {
        public CrewDetailsWizardStepView()
        {
            // Builds the elements declared in markup; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
