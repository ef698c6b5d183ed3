using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel
{
    /// <summary>
    /// Represents the interaction logic for wizard view defined in CopyJobToVesselWizardView.xaml.
    /// </summary>
    public partial class CopyJobToVesselWizardView : UserControl
    {
        /// <summary>
        /// Creates the job-copy wizard view; its steps are hosted by StatusTabControlSteps.
        /// </summary>
        public CopyJobToVesselWizardView()
        {
            // StatusTabControlSteps stays null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
