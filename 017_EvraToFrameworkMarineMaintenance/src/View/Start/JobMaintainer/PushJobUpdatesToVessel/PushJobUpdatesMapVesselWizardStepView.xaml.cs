/*
 * WPF UserControl code-behind; layout and content are declared entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer.PushJobUpdatesToVessel
{
    /// <summary>
    /// Interaction logic for PushJobUpdatesMapVesselWizardStepView.xaml
    /// </summary>
    public partial class PushJobUpdatesMapVesselWizardStepView : UserControl
    {
        public PushJobUpdatesMapVesselWizardStepView()
        {
            // Creates the XAML elements; skipping it leaves the control with no content.
            InitializeComponent();
        }
    }
}
