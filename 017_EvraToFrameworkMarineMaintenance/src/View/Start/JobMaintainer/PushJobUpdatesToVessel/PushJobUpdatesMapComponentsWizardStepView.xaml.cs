using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer.PushJobUpdatesToVessel
{
    /// <summary>
    /// Interaction logic for PushJobUpdatesMapComponentsWizardStepView.xaml
    /// </summary>
    public partial class PushJobUpdatesMapComponentsWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PushJobUpdatesMapComponentsWizardStepView"/> class.
        /// </summary>
        public PushJobUpdatesMapComponentsWizardStepView()
        {
            // This view has no code-behind logic beyond loading its XAML, so the busy indicator
            // and grid are driven entirely from outside.
            InitializeComponent();
        }

       
    }
}
