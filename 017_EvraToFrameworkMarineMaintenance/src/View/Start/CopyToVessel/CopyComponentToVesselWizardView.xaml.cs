using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel
{
    /// <summary>
    /// Represents the interaction logic for wizard view defined in CopyComponentToVesselWizardView.xaml.
    /// </summary>
    public partial class CopyComponentToVesselWizardView : UserControl
    {
        /// <summary>
        /// Creates the component-copy wizard view; its steps are hosted by StatusTabControlSteps.
        /// </summary>
        public CopyComponentToVesselWizardView()
        {
            // StatusTabControlSteps stays null until this call loads the XAML.
            InitializeComponent();
        }
    }
}
