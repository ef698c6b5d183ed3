using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel
{
    /// <summary>
    /// Represents the interaction logic for wizard view defined in CopySpareToVesselWizardView.xaml.
    /// </summary>
    public partial class CopySpareToVesselWizardView : UserControl
    {
        /// <summary>
        /// Creates the spare-copy wizard view; its steps are hosted by StatusTabControlSteps.
        /// </summary>
        public CopySpareToVesselWizardView()
        {
            // StatusTabControlSteps stays null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
